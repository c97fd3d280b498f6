/*
 * Checks a division exercise against cube1's number when a layer-14 object enters this trigger. It
 * divides number_tx.check_num by num1.cube_num. A zero remainder scores once per exercise. It
 * writes the result line to the UI text and raises the shared check_if_gifth flags that mark the
 * exercise answered and drop the carried object. While the object stays and the remainder was
 * zero, flag_turn makes the players spin.
 */
using UnityEngine;

public class check_if_gift_blue : MonoBehaviour {
	public AudioClip gongSound;
	public AudioSource source;                  // Reference to the audio source.
	public GameObject cube1;
	public GameObject text_num;
	cube_num1 num1;
	num_to_check number_tx;
	public int result;
	public int shearit;

	public GameObject num_txt_obj;
	num_to_check num_to_check_ref;
	
	UnityEngine.UI.Text text;     // Reference to the Text component.
	public GameObject TEXT3d;
	
	
	
	void Awake () {
		
		source = GetComponent<AudioSource> ();
		
		num1 = cube1.GetComponent < cube_num1 >();
		number_tx=text_num.GetComponent < num_to_check >();
		
		num_to_check_ref= num_txt_obj.GetComponent < num_to_check >();
		
		text = num_txt_obj.GetComponent <UnityEngine.UI.Text> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider other ){
		if ( other.gameObject.layer == 14) {
			
			
			// Integer remainder and quotient: check_num 12 with cube_num 5 gives result 2 and
			// shearit 2, while 15 gives result 0 and shearit 3.
			result = number_tx.check_num % num1.cube_num;	
			check_if_gifth.flag_show_resolt=true;
			shearit = number_tx.check_num  / num1.cube_num;
			// The flag_ritgh guard limits the 10 points to one per exercise until new_targil_r
			// clears it.
			if (result == 0 && check_if_gifth.flag_ritgh== false ) {
				check_if_gifth.ScoreManager1+= 10;
				source.PlayOneShot (gongSound);
				TEXT3d.SetActive(true);
				check_if_gifth.flag_ritgh= true;
			}
			if(our_game_over_maneger.gameover == false &&  num_to_check_ref != null && num1 != null ){
				
				text.text = "  " + num_to_check_ref.check_num + " : " + num1.cube_num+ "=" + shearit + "  " +  "rem=" +  result ;
			}
			check_if_gifth.flag_new_targil = false;
			check_if_gifth.flag_relaes_gifth = true;
		} 
		
	}	void OnTriggerStay(Collider other ){
		if (other.gameObject.layer == 14 && number_tx != null &&  result== 0) {
			check_if_gifth.flag_turn = true;
		}
		
		
	}void OnTriggerExit(Collider other ){
		
		// Leaving the trigger stops the spinning no matter which layer left.
		check_if_gifth.flag_turn=false;
		
		
	}	
}
