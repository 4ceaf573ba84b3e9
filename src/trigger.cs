/*
 * Mirrors the explo flag every frame by switching the smoke, fire and sparks objects on or off;
 * luz is not touched here.
 */
using UnityEngine;

public class trigger : MonoBehaviour {

	public bool explo;
	public GameObject fire;
	public GameObject smoke;
	public GameObject sparks;
	public GameObject luz;


	void Update () {
		
		if ( explo == true){
			smoke.SetActive (true);
			fire.SetActive (true);
			sparks.SetActive (true);
			}
		
		if ( explo == false){
			fire.SetActive (false);
			smoke.SetActive (false);
			sparks.SetActive (false);
		}
		}
	}
