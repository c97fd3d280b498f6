/*
 * At start, shows the target number from game_num_man in this object's Text. If the game is
 * already over, nothing is shown and check_num keeps its default of 10.
 */
using UnityEngine;
using UnityEngine.UI;

public class num_to_check : MonoBehaviour {

	public GameObject game_num_man_obj;
	private game_num_man number_scrip;

	public int check_num = 10;
	
	Text text;

	public bool stop_inst1;


	// Use this for initialization
	void Start () {

		text = GetComponent <Text> ();

		number_scrip = game_num_man_obj.GetComponent<game_num_man> ();
         
		if (!our_game_over_maneger.gameover &&  number_scrip != null) {
		
			check_num = number_scrip.num_to_txt;
			text.text = "             " + check_num;
          
        }
    }
	
	// Update is called once per frame
	void Update () {

		
	}
}
