/*
 * Checks the shown number against cube3's number when a layer-14 object enters this trigger. It
 * takes check_num modulo cube_num into result and the integer quotient into shearit. A zero
 * remainder earns 10 points, a gong and the 3D text, but only while flag_ritgh is still false. The
 * division line is written unless the game is over. The object triggers the shared spin flag while
 * it stays inside after a divisible answer.
 */
using UnityEngine;

public class check_if_gift_yelloh : MonoBehaviour {
	color_type color;
	
	public AudioClip gongSound;
	public AudioSource source;                  // Reference to the audio source.
	public GameObject cube3;
	public GameObject text_num;
	cube_num3 num3;
	num_to_check number_tx;
	public int result;
	public int shearit;

	public GameObject num_txt_obj;
	num_to_check num_to_check_ref;
	
	UnityEngine.UI.Text text;     // Reference to the Text component.
	public GameObject TEXT3d;
	
	
	
	void Awake () {
		
		source = GetComponent<AudioSource> ();
		
		num3 = cube3.GetComponent < cube_num3 >();
		number_tx=text_num.GetComponent < num_to_check >();
		
		num_to_check_ref= num_txt_obj.GetComponent < num_to_check >();
		
		text = num_txt_obj.GetComponent <UnityEngine.UI.Text> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider other ){
		if ( other.gameObject.layer == 14) {
			
			
			result = number_tx.check_num % num3.cube_num;	
			check_if_gifth.flag_show_resolt=true;
			shearit = number_tx.check_num  / num3.cube_num;
			if (result == 0 && check_if_gifth.flag_ritgh== false ) {
				check_if_gifth.ScoreManager1+= 10;
				source.PlayOneShot (gongSound);
				TEXT3d.SetActive(true);
				check_if_gifth.flag_ritgh= true;
			}
			if(our_game_over_maneger.gameover == false &&  num_to_check_ref != null && num3 != null ){
				
				text.text = "  " + num_to_check_ref.check_num + " : " + num3.cube_num + "=" + shearit  + "  " +  "rem=" +  result;
			}

			// Clearing flag_new_targil arms new_targil_r, and flag_relaes_gifth makes the carrier
			// drop its held object on its next physics step.
			check_if_gifth.flag_new_targil = false;
			check_if_gifth.flag_relaes_gifth = true;
		} 
		
	}	void OnTriggerStay(Collider other ){
		if (other.gameObject.layer == 14 && number_tx != null &&  result== 0) {
			check_if_gifth.flag_turn = true;
		}
		
		
	}void OnTriggerExit(Collider other ){
		
		check_if_gifth.flag_turn=false;
		
		
	}	
}
