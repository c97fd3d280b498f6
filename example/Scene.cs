/*
 * Builds the game's objects from the game's own scripts and sets their public fields by
 * reflection. It then sends Awake to every registered object, and only after that Start, both in
 * creation order. Afterwards the host drives it with Frame, trigger, collision and pointer calls,
 * each delivered by SendMessage so that every component method with that name runs. The list `all`
 * fixes which objects receive messages and in what order. The num_pic pictures, and any clone made
 * from them, are never added to it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: builds the game's objects from the real classes, wires their public
/// fields as the game's scene would, sends Awake to all, then Start to all, and delivers the
/// engine's messages after that.
/// </summary>
public class Scene {
	public readonly List<GameObject> all = new List<GameObject>();
	public readonly GameObject player, cameraTarget, numMan, targetText, text3d, newTarget, gift,
		haTrigger, haText, menu, banner, gameOver, bear, testCube, follower;
	/// <summary>
	/// The tests index num_pic by a cube's number, so cube numbers must stay within 0 to 9.
	/// </summary>
	public readonly GameObject[] cubes = new GameObject[4], balls = new GameObject[5], num_pic = new GameObject[10];
	public readonly AudioClip gong = new AudioClip { name = "gong" };

	public Scene () {
		for (int i = 0; i < num_pic.Length; i++)
			num_pic[i] = new GameObject("num_pic" + i);	// blank placeholder art

		// The player is put on layer 14, and the gift on layer 13. OnlyThePlayerLayerCounts
		// expects colliders from a layer-0 object to be ignored by the cubes, balls and triggers.
		player = Make("player", 14);
		cameraTarget = Make("camera target");
		// The Walking test computes the player's expected facing from this point plus an offset
		// for each button, so moving it changes those results.
		cameraTarget.transform.position = new Vector3(0f, 10f, -10f);
		Wire(player.AddComponent<PlayerMovement1>(), ("target_camera", cameraTarget.transform));
		player.AddComponent<Rigidbody>();
		player.AddComponent<Animator>();
		player.AddComponent<Collider>();
		player.AddComponent<collsion_p_al_h>();
		Wire(player.AddComponent<up_v1>(), ("player", player));
		Wire(player.AddComponent<rigth_h4>(), ("player", player));
		Wire(player.AddComponent<left_h3>(), ("player", player));
		Wire(player.AddComponent<dawon_v2>(), ("player", player));

		numMan = Make("game_num_man");
		targetText = Make("target text");
		targetText.AddComponent<Text>();
		Wire(targetText.AddComponent<num_to_check>(), ("game_num_man_obj", numMan));
		text3d = Make("TEXT3d");
		// TEXT3d starts hidden; the tests expect a correct answer at a cube to show it and a new
		// target to hide it again.
		text3d.SetActive(false);

		cubes[0] = Cube<cube_num0, check_if_gifth, show_tar, num_manager>(0);
		cubes[1] = Cube<cube_num1, check_if_gift_blue, show_tar_blue, num_manager1_blue>(1);
		cubes[2] = Cube<cube_num2, check_if_gift_green, show_tar_green, num_manager2_green>(2);
		cubes[3] = Cube<cube_num3, check_if_gift_yelloh, show_tar_yellow, num_manager3_yellow>(3);
		// game_num_man is added only after all four cubes exist, because Wire needs those objects
		// to assign its cube fields.
		Wire(numMan.AddComponent<game_num_man>(), ("cube00", cubes[0]), ("cube11", cubes[1]),
			("cube22", cubes[2]), ("cube33", cubes[3]), ("text_num", targetText));

		newTarget = Make("new target trigger");
		Wire(newTarget.AddComponent<new_targil_r>(), ("num_mun_obj", numMan), ("num_txt_obj", targetText), ("TEXT3d", text3d));

		gift = Make("gift", 13);
		gift.transform.position = new Vector3(1f, 0f, 1f);
		gift.AddComponent<Rigidbody>();
		gift.AddComponent<Destroy_gifth>();

		for (int i = 0; i < balls.Length; i++) {
			balls[i] = Make("ball" + i);
			balls[i].AddComponent<sphere_mannager>();
			balls[i].AddComponent<Renderer>();
		}

		haTrigger = Make("ha trigger");
		haTrigger.AddComponent<falg_to_tet>();
		haText = Make("ha text");
		haText.AddComponent<Text>();
		haText.AddComponent<New_targil>();
		menu = Make("menu");
		menu.AddComponent<StaratGame>();
		banner = Make("banner");
		banner.AddComponent<admob1>();
		gameOver = Make("game over");
		gameOver.AddComponent<our_game_over_maneger>();

		bear = Make("bear");
		bear.AddComponent<ber_movment>();
		bear.AddComponent<Rigidbody>();
		bear.AddComponent<Animator>();
		testCube = Make("test cube");
		testCube.AddComponent<movecubetest>();
		testCube.AddComponent<Rigidbody>();
		follower = Make("follower");
		follower.AddComponent<collusoion>();

		// Every object gets Awake before any object gets Start, so Start code can read what
		// another object's Awake set. our_game_over_maneger, for example, resets the game-over
		// statics in Awake.
		Send("Awake");
		Send("Start");
	}

	GameObject Make (string name, int layer = 0) {
		var go = new GameObject(name) { layer = layer };
		// Only objects registered here receive Send; anything made with new GameObject directly
		// gets messages only when sent to it by hand.
		all.Add(go);
		return go;
	}

	/// <summary>Sets public fields by name, as a scene file does.</summary>
	static void Wire (object target, params (string field, object value)[] fields) {
		// GetField finds public fields only. A misspelt name makes it return null and SetValue
		// throw, and a value of the wrong type also throws.
		foreach (var (field, value) in fields)
			target.GetType().GetField(field).SetValue(target, value);
	}

	/// <summary>
	/// Spaces the cubes 4 apart along x at z = 6: i = 0 gives x = -6 and i = 3 gives x = 6. Each
	/// spawn point sits 2 above its cube. Each TJudge type must declare all five wired fields,
	/// including one named "cube" followed by i.
	/// </summary>
	GameObject Cube<TNum, TJudge, TShow, TPics> (int i)
		where TNum : Component, new() where TJudge : Component, new()
		where TShow : Component, new() where TPics : Component, new() {
		var c = Make("cube" + i);
		c.transform.position = new Vector3(4f * i - 6f, 0f, 6f);
		var spawn = Make("spawn" + i);
		spawn.transform.position = c.transform.position + new Vector3(0f, 2f, 0f);
		c.AddComponent<TNum>();
		c.AddComponent<Collider>();
		c.AddComponent<Renderer>();
		c.AddComponent<AudioSource>();
		Wire(c.AddComponent<TJudge>(), ("gongSound", gong), ("cube" + i, c), ("text_num", targetText),
			("num_txt_obj", targetText), ("TEXT3d", text3d));
		Wire(c.AddComponent<TShow>(), ("num_mun_obj", numMan), ("num_txt_obj", targetText), ("cube_obj", c));
		Wire(c.AddComponent<TPics>(), ("num_pic", num_pic), ("spawn_one", spawn.transform));
		c.AddComponent<cube>();
		c.AddComponent<color_type>();
		return c;
	}

	public void Send (string message, object value = null) {
		// The loop runs over a copy, so the list can grow while a message is delivered without the
		// enumeration throwing.
		foreach (var go in all.ToArray())
			go.SendMessage(message, value);
	}

	/// <summary>One frame: a physics step, then Update, then the key press is over.</summary>
	public void Frame (int count = 1) {
		// With Time.deltaTime fixed at 0.02, every frame moves and turns things by the same
		// amounts, which lets the tests write exact expected values.
		for (int i = 0; i < count; i++) {
			Send("FixedUpdate");
			Send("Update");
			// Clearing the key after Update makes a key press last exactly one frame.
			Input.keyDown = null;
		}
	}

	/// <summary>
	/// The triggers always receive the player's collider; to test another collider, send the
	/// message to the trigger directly.
	/// </summary>
	public void Enter (GameObject trigger) { trigger.SendMessage("OnTriggerEnter", player.GetComponent<Collider>()); }
	public void Stay (GameObject trigger) { trigger.SendMessage("OnTriggerStay", player.GetComponent<Collider>()); }
	public void Exit (GameObject trigger) { trigger.SendMessage("OnTriggerExit", player.GetComponent<Collider>()); }

	/// <summary>Delivers a collision to both bodies, as the engine does.</summary>
	public void Collide (GameObject a, GameObject b) {
		// Both bodies are told, each with the other as the hit object, so scripts on either side
		// react.
		a.SendMessage("OnCollisionEnter", new Collision { gameObject = b });
		b.SendMessage("OnCollisionEnter", new Collision { gameObject = a });
	}

	/// <summary>
	/// pointerId tells fingers apart; the Walking test expects a press with a second id to leave
	/// the first finger's hold alone.
	/// </summary>
	public void Press (IPointerDownHandler button, int pointerId = 0) { button.OnPointerDown(new PointerEventData { pointerId = pointerId }); }
	public void Release (IPointerUpHandler button, int pointerId = 0) { button.OnPointerUp(new PointerEventData { pointerId = pointerId }); }

	public string TargetText => targetText.GetComponent<Text>().text;
}
