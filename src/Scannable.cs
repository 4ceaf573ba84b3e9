/*
 * Fires the "Ping" trigger on an assigned Animator when Ping is called.
 */
using UnityEngine;

public class Scannable : MonoBehaviour {

	public Animator UIAnim;


	public void Ping(){
		UIAnim.SetTrigger ("Ping");

	}
}
