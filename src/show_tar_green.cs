/*
 * Shows the pending division for cube2 while a layer-14 object is inside this trigger. Each
 * physics step copies game_num_man's num_to_txt into check_num and writes the open division line
 * against cube2's number. On exit the line shrinks to just the number. Nothing is written once the
 * game is over or after a checker set flag_show_resolt, which new_targil_r resets.
 */
using UnityEngine;

public class show_tar_green : MonoBehaviour {
	
	public GameObject num_mun_obj;
	game_num_man num_tx;
	public GameObject num_txt_obj;
	num_to_check num_to_check_ref;
	
	public GameObject cube_obj;
	cube_num2 num_in_cube;
	
	UnityEngine.UI.Text text;     // Reference to the Text component.
	
	// Use this for initialization
	void Awake () {
		
		num_tx = num_mun_obj.GetComponent < game_num_man >();
		num_to_check_ref= num_txt_obj.GetComponent < num_to_check >();
		
		
		num_in_cube = cube_obj.GetComponent < cube_num2 >();
		text = num_txt_obj.GetComponent <UnityEngine.UI.Text> ();
		
	}
	void OnTriggerExit(Collider other ){
		if (other.gameObject.layer == 14 && our_game_over_maneger.gameover == false &&  num_to_check_ref != null && num_in_cube != null && check_if_gifth.flag_show_resolt == false ) {
			num_to_check_ref.check_num =num_tx.num_to_txt;
			
			text.text = "             " + num_to_check_ref.check_num;
		}
		
	}	void OnTriggerStay(Collider other ){
		// OnTriggerStay runs every physics step, so the preview keeps following num_to_txt until
		// an answer is checked.
		if (other.gameObject.layer == 14 && our_game_over_maneger.gameover == false &&  num_to_check_ref != null && num_in_cube != null && check_if_gifth.flag_show_resolt == false ) {
			num_to_check_ref.check_num =num_tx.num_to_txt;
			
			text.text = "  "  + num_to_check_ref.check_num + " : " + num_in_cube.cube_num + "="  + "    rem=" ;
		}	
	}
}
