/*
 * Owns the static state that every checker, display and mover reads, and checks the answer for
 * cube0. Awake resets the flags and the score to zero, so each scene load starts clean. On entry
 * by a layer-14 object it scores a zero remainder once per exercise and writes the division line.
 * It then marks the exercise answered and releases the carried object. Stay and exit drive
 * flag_turn for the movers.
 */
using UnityEngine;

public class check_if_gifth : MonoBehaviour {
	color_type color;
	public AudioClip gongSound;
	public AudioSource source;                  // Reference to the audio source.
	public GameObject cube0;
	public GameObject text_num;
	cube_num0 num0;
	num_to_check number_tx;
	
	public int result;
	public int shearit;
	/// <summary>
	/// Set when an answer scores, so later entries in the same exercise add no points; new_targil_r
	/// clears it.
	/// </summary>
	public static bool flag_ritgh; 
	public static bool flag_turn;
	/// <summary>
	/// While true, the show_tar preview triggers leave the text alone, so the answer line is not
	/// overwritten.
	/// </summary>
	public static bool flag_show_resolt; 
	public static bool flag_relaes_gifth;
	public static int ScoreManager1;

	public GameObject num_txt_obj;
	num_to_check num_to_check_ref;

	UnityEngine.UI.Text text;     // Reference to the Text component.
	public GameObject TEXT3d;

	void Awake () {
		source = GetComponent<AudioSource> ();
		
		num0 = cube0.GetComponent < cube_num0 >();
		number_tx=text_num.GetComponent < num_to_check >();
		flag_ritgh = false; 
		flag_new_targil = true;
		flag_turn = false;
		flag_show_resolt = false;

		num_to_check_ref= num_txt_obj.GetComponent < num_to_check >();

		text = num_txt_obj.GetComponent <UnityEngine.UI.Text> ();
		ScoreManager1 = 0;
}
	
	// Update is called once per frame
	void Update () {

	}
	

	/// <summary>
	/// Field initializer and Awake both set true, so no new exercise starts before a check trigger
	/// is entered.
	/// </summary>
	public static bool flag_new_targil = true;

	void OnTriggerEnter(Collider other ){
		if ( other.gameObject.layer == 14) {

			flag_show_resolt = true;
			// Example: check_num 20, cube_num 5 gives result 0 and shearit 4, so 10 points are
			// added if flag_ritgh was false.
			result = number_tx.check_num % num0.cube_num;	
			shearit = number_tx.check_num  / num0.cube_num;
			if (result == 0 && flag_ritgh== false ) {
				ScoreManager1+= 10;
				source.PlayOneShot (gongSound);
				TEXT3d.SetActive(true);
				flag_ritgh= true;
			}
			if(our_game_over_maneger.gameover == false &&  num_to_check_ref != null && num0 != null ){

			text.text = "  " + num_to_check_ref.check_num + " : " + num0.cube_num+ "=" + shearit + "  " +  "rem=" +  result ;
			}
			flag_new_targil = false;
			flag_relaes_gifth = true;
		} 
		
	}	void OnTriggerStay(Collider other ){
		if (other.gameObject.layer == 14 && number_tx != null &&  result== 0) {
			flag_turn = true;
		}
		
	
	}void OnTriggerExit(Collider other ){

		flag_turn=false;
	

	}	
}
