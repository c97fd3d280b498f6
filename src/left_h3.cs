/*
 * Holds PlayerMovement1's horizontal input at -1 while the first pointer to press this UI element
 * stays down, and resets it to 0 when that pointer lifts.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class left_h3 : MonoBehaviour, IPointerUpHandler, IPointerDownHandler {

	private bool touched;
	
	private int pointerID;
	
	private bool canFire;
	
	
	public GameObject player;


	public PlayerMovement1 pm;

	void Awake () 
	{
		touched = false;

		pm = GetComponent<PlayerMovement1>();

	}
	
	
	public void OnPointerDown(PointerEventData data)	
	{
		if (!touched){
			touched = true;
			pointerID = data.pointerId;

			pm.h  = -1;
		}
	}
	
	public void OnPointerUp(PointerEventData data)	
	{
		// Releases from other pointers are ignored.
		if (data.pointerId == pointerID) {

			pm.h  = 0;

			touched = false;
			
		}
	}
	
	public bool CanFire()
	{
		return canFire;
	}
}
