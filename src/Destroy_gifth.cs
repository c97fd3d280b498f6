using UnityEngine;

public class Destroy_gifth : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any collision, on any layer, queues this object for removal 30 seconds later.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{

		Destroy(this.gameObject,30);
	}
}
