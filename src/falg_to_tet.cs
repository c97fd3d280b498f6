using UnityEngine;

public class falg_to_tet : MonoBehaviour {
	public static bool  flag_triger_on = false;
	// Use this for initialization
	void Start () {
		flag_triger_on = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	/// <summary>
	/// Set when a layer 14 collider leaves. Only Start clears it, so it stays true afterwards.
	/// </summary>
	void OnTriggerExit(Collider other) {
		if (other.gameObject.layer == 14) {
			flag_triger_on = true;
		
		
		
		
	}

	}
}
