/*
 * Holds PlayerMovement1's vertical input at 1 for as long as the first pointer to press this
 * element stays down, then resets it to 0.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class up_v1 : MonoBehaviour, IPointerUpHandler, IPointerDownHandler {

	private bool touched;
	
	private int pointerID;
	
	private bool canFire;
	
	
	public GameObject player;


	public PlayerMovement1 pm;
	

	void Awake () 
	{
		touched = false;
		// This overwrites any inspector value, so PlayerMovement1 must be on this same object.
		pm = GetComponent<PlayerMovement1>();
	}
	
	
	public void OnPointerDown(PointerEventData data)	
	{
		if (!touched){
			touched = true;
			pointerID = data.pointerId;

			pm.v  = 1;
		}
	}
	
	public void OnPointerUp(PointerEventData data)	
	{
		if (data.pointerId == pointerID) {

			pm.v  = 0;

			touched = false;
			
		}
	}
	
	
}
