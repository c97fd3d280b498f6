using UnityEngine;

public class cube_num1 : MonoBehaviour {
	/// <summary>
	/// Divisor for the blue cube. The default of 1 divides every target exactly.
	/// </summary>
	public int cube_num=1;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
