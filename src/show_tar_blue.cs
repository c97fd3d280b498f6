/*
 * Shows the pending division for cube1 while a layer-14 object is inside this trigger and no
 * result is being shown. Each physics step it refreshes check_num from game_num_man's num_to_txt
 * and writes the number, cube1's value and blank answer fields. On exit it leaves just the number.
 * Game over or a checked answer (flag_show_resolt) blocks both updates.
 */
using UnityEngine;

public class show_tar_blue : MonoBehaviour {
	
	public GameObject num_mun_obj;
	game_num_man num_tx;
	public GameObject num_txt_obj;
	num_to_check num_to_check_ref;
	
	public GameObject cube_obj;
	cube_num1 num_in_cube;
	
	UnityEngine.UI.Text text;     // Reference to the Text component.
	
	// Use this for initialization
	void Awake () {
		
		num_tx = num_mun_obj.GetComponent < game_num_man >();
		num_to_check_ref= num_txt_obj.GetComponent < num_to_check >();
		
		
		num_in_cube = cube_obj.GetComponent < cube_num1 >();
		text = num_txt_obj.GetComponent <UnityEngine.UI.Text> ();
		
	}
	void OnTriggerExit(Collider other ){
		if (other.gameObject.layer == 14 && our_game_over_maneger.gameover == false &&  num_to_check_ref != null && num_in_cube != null && check_if_gifth.flag_show_resolt == false) {
			num_to_check_ref.check_num =num_tx.num_to_txt;
			
			text.text = "             " + num_to_check_ref.check_num;
		}
		
	}	void OnTriggerStay(Collider other ){
		// Example: check_num 7 with cube_num1's default 1 shows "  7 : 1=    rem=".
		if (other.gameObject.layer == 14 && our_game_over_maneger.gameover == false && num_to_check_ref != null && num_in_cube != null && check_if_gifth.flag_show_resolt == false) {
			num_to_check_ref.check_num =num_tx.num_to_txt;
			
			text.text = "  "  + num_to_check_ref.check_num + " : " + num_in_cube.cube_num + "="  + "    rem=" ;
		}	
	}
}
