using UnityEngine;

public class cube_num3 : MonoBehaviour {

	/// <summary>
	/// Default only; game_num_man.Start overwrites it with a drawn number from 2 to 9.
	/// </summary>
	public int cube_num = 3;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
