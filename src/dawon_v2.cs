using UnityEngine;
using UnityEngine.EventSystems;

public class dawon_v2 : MonoBehaviour, IPointerUpHandler, IPointerDownHandler {

	private bool touched;
	
	private int pointerID;
	
	private bool canFire;
	
	
	public GameObject player;
	public PlayerMovement1 pm;
	
	
	void Awake () 
	{
		touched = false;
		// PlayerMovement1 must sit on this same object.
		pm = GetComponent<PlayerMovement1>();
	}
	
	
	public void OnPointerDown(PointerEventData data)	
	{
		// Only the first pointer is tracked and gives backward input; further touches are ignored
		// until it lifts, which resets v.
		if (!touched){
			touched = true;
			pointerID = data.pointerId;
			pm.v  = -1;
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
