/*
 * Starts the next exercise when a layer-14 object leaves this trigger after an answer was checked.
 * It clears flag_ritgh and flag_show_resolt so scoring and the preview text work again, and hides
 * the 3D text. It then has game_num_man create a new number, copies num_to_txt into num_to_check,
 * and shows it.
 */
using UnityEngine;

public class new_targil_r : MonoBehaviour {
	
	public GameObject num_mun_obj;
	game_num_man num_tx;
	public GameObject num_txt_obj;
	num_to_check num_to_check_ref;

	UnityEngine.UI.Text text;     // Reference to the Text component.
	public GameObject TEXT3d;



	// Use this for initialization
	void Start () {
		
		num_tx = num_mun_obj.GetComponent < game_num_man >();
		num_to_check_ref= num_txt_obj.GetComponent < num_to_check >();

		text = num_txt_obj.GetComponent <UnityEngine.UI.Text> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerExit(Collider other ){
		// flag_new_targil is false only after a check trigger was entered, so walking through here
		// without answering changes nothing.
		if (other.gameObject.layer == 14 && check_if_gifth.flag_new_targil == false) {
			check_if_gifth.flag_ritgh= false;
			// Setting it back to true keeps a second exit from producing another new number before
			// the next answer.
			check_if_gifth.flag_new_targil = true;
			check_if_gifth.flag_show_resolt =false;
			TEXT3d.SetActive(false);
					if(num_tx != null){
						num_tx.create_num_txt();
			}
					if(our_game_over_maneger.gameover == false &&  num_to_check_ref != null ){
						
						num_to_check_ref.check_num =num_tx.num_to_txt;
						
						text.text = "           " + num_to_check_ref.check_num;
					}
		}
		
	}
}
