/*
 * Picks a random color in Awake. Integer Random.Range(0, 4) returns 0 to 3, which map to red,
 * green, blue and yellow; the pick stays in rand_color_num.
 */
using UnityEngine;

public class color_type : MonoBehaviour {
	public int rand_color_num=1;

	// Use this for initialization
	
	void Awake () {
		rand_color_num= Random.Range(0, 4);
		Renderer rend = GetComponent<Renderer>();
		
		if (rand_color_num == 0) {
			rend.material.color = Color.red;}
		if (rand_color_num == 1) {
			rend.material.color = Color.green;}
		
		if (rand_color_num == 2) {
			rend.material.color = Color.blue;}
		
		if (rand_color_num == 3) {
			rend.material.color = Color.yellow;}
	}
	
	// Update is called once per frame
	void Update () {	
	}
}
