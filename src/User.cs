/*
 * Moves a CharacterController relative to the main camera: Update samples axis input each frame,
 * and FixedUpdate turns it into a gradual rotation and a ground move.
 */
using UnityEngine;

public class User : MonoBehaviour {

	public float speed = 6.5f;
	public float turnSpeed = 360;

	
	private Vector2 _input;
	private Vector2 _direction;
	private Vector3 _moveDir;
	private CharacterController _ctrl;
	
	private void Start () {
		_ctrl = GetComponent<CharacterController>();
	}

	private void Update () {
		_input = new Vector2(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical"));
	}
	
	private void FixedUpdate ()
	{
		// Keeps the last nonzero direction so the turn target holds after input stops.
		if (_input != Vector2.zero) {
			_direction = Vector2.ClampMagnitude(_input, 1);
		}
		
		var forward = Camera.main.transform.right * _direction.x + Camera.main.transform.forward * _direction.y;
		// Flattened so camera pitch doesn't tilt the character.
		forward.y = 0f;
		
		_moveDir = Vector3.RotateTowards(
		_moveDir, forward, Mathf.Deg2Rad * turnSpeed * Time.deltaTime, Time.deltaTime);
		
		if (_moveDir != Vector3.zero)
		{
			transform.rotation = Quaternion.LookRotation(_moveDir);
		}
		
		// Speed scales with input magnitude, so zero input stops movement while facing stays.
		_ctrl.SimpleMove(transform.forward * speed * Vector2.ClampMagnitude(_input, 1).magnitude);
	}
	
}
