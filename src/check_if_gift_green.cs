/*
 * Checks the shown number against cube2's number when a layer-14 object enters this trigger. It
 * computes the quotient and remainder of number_tx.check_num divided by num2.cube_num. If the
 * remainder is zero and no answer has scored yet, it adds 10 points, plays the gong and shows
 * TEXT3d. It then writes the division line and sets the flags that end the exercise and release
 * the held object. The color field is declared but not read here.
 */
using UnityEngine;

public class check_if_gift_green : MonoBehaviour {
	color_type color;
	
	public AudioClip gongSound;
	public AudioSource source;                  // Reference to the audio source.
	public GameObject cube2;
	public GameObject text_num;
	cube_num2 num2;
	num_to_check number_tx;
	public int result;
	public int shearit;

	public GameObject num_txt_obj;
	num_to_check num_to_check_ref;
	
	UnityEngine.UI.Text text;     // Reference to the Text component.
	public GameObject TEXT3d;
	
	
	
	void Awake () {
		
		source = GetComponent<AudioSource> ();
		
		num2 = cube2.GetComponent < cube_num2 >();
		number_tx=text_num.GetComponent < num_to_check >();
		
		num_to_check_ref= num_txt_obj.GetComponent < num_to_check >();
		
		text = num_txt_obj.GetComponent <UnityEngine.UI.Text> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider other ){
		if ( other.gameObject.layer == 14) {
			
			
			// Example: 14 and 4 give result 2 and shearit 3; the line reads "14 : 4=3  rem=2".
			result = number_tx.check_num % num2.cube_num;	
			check_if_gifth.flag_show_resolt=true;
			shearit = number_tx.check_num  / num2.cube_num;
			if (result == 0 && check_if_gifth.flag_ritgh== false ) {
				check_if_gifth.ScoreManager1+= 10;
				source.PlayOneShot (gongSound);
				TEXT3d.SetActive(true);
				check_if_gifth.flag_ritgh= true;
			}
			if(our_game_over_maneger.gameover == false &&  num_to_check_ref != null && num2 != null ){
				
				text.text = "  " + num_to_check_ref.check_num + " : " + num2.cube_num + "=" + shearit  + "  " +  "rem=" +  result;
			}
			check_if_gifth.flag_new_targil = false;
			check_if_gifth.flag_relaes_gifth = true;
		} 
		
	}	void OnTriggerStay(Collider other ){
		// OnTriggerStay runs every physics step, so flag_turn stays set for as long as a divisible
		// answer keeps the object inside.
		if (other.gameObject.layer == 14 && number_tx != null &&  result== 0) {
			check_if_gifth.flag_turn = true;
		}
		
		
	}void OnTriggerExit(Collider other ){
		
		check_if_gifth.flag_turn=false;
		
		
	}	
}
