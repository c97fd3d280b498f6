using UnityEngine;

public class cube_num0 : MonoBehaviour {
	/// <summary>
	/// Divisor used for cube0's checks. 5 is only the default and must not be zero.
	/// </summary>
	public int cube_num=5;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
