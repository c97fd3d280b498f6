using UnityEngine;
using UnityEngine.EventSystems;

public class dawon_v2 : MonoBehaviour, IPointerUpHandler, IPointerDownHandler {

	private bool touched;
	
	private int pointerID;
	
	private bool canFire;
	
	
	public GameObject player;
	
	
	void Awake () 
	{
		touched = false;
	}
	
	
	public void OnPointerDown(PointerEventData data)	
	{
		// Only the first pointer is tracked; further touches are ignored until it lifts.
		if (!touched){
			touched = true;
			pointerID = data.pointerId;
		}
	}
	
	public void OnPointerUp(PointerEventData data)	
	{
		if (data.pointerId == pointerID) {
			
			touched = false;
			
		}
	}
	}
