using UnityEngine;

public class New_targil : MonoBehaviour {
	UnityEngine.UI.Text text;     // Reference to the Text component.
	
	void Start () {	
		
		text = GetComponent <UnityEngine.UI.Text> ();
	}
	
	// Update is called once per frame
	void Update () {
	
		// Once set, the static flag stays true, so this text is rewritten every frame.
		if(falg_to_tet.flag_triger_on){
			text.text = "ha";}
		
	}
}
