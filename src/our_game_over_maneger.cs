using UnityEngine;

/// <summary>
/// Holds the game-over state: the balls count their hits on the player here, and the fifth sets
/// gameover, which freezes the displays and pictures. Statics outlive a scene reload, so Awake
/// resets them and a level loaded again starts a new game.
/// </summary>
public class our_game_over_maneger : MonoBehaviour {
	public static bool gameover;
	public static int ball_hit_couner;

	void Awake () {
		gameover = false;
		ball_hit_couner = 0;
	}
}
