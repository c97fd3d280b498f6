/*
 * Plays one scripted round through Scene and prints a status line after each step. The player
 * walks with the up and down buttons, touches the gift, enters the cube whose number divides the
 * target, stays in it, then leaves it and the new-target trigger. It then leaves the note trigger,
 * is hit by every ball, and finally Escape is pressed. State lives partly in the scene's objects
 * and partly in static fields of the game scripts, and Show reads both.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

// Loads the scene and plays one round by sending what the engine would, printing what the player sees.
var scene = new Scene();
var player = scene.player;
// The steps below use index i of this array as cube i's number, so numbers[c] labels
// scene.cubes[c].
var numbers = scene.numMan.GetComponent<game_num_man>().arr_res_to_cubes;

void Show (string step) {
	Vector3 p = player.transform.position;
	Console.WriteLine($"{step,-34}| text \"{scene.TargetText}\" | score {check_if_gifth.ScoreManager1} | TEXT3d {(scene.text3d.activeSelf ? "shown" : "hidden")}"
		+ $" | player ({p.x:0.00}, {p.y:0.00}, {p.z:0.00}) | balls {our_game_over_maneger.ball_hit_couner} | game over {our_game_over_maneger.gameover}");
}

Console.WriteLine($"cubes: {string.Join(", ", numbers)}; banner asked: unit {BannerView.last.adUnitId}, {BannerView.last.adSize.width}x{BannerView.last.adSize.height}, {BannerView.last.position}, request loaded {BannerView.last.loaded != null}");
Show("start");

var up = player.GetComponent<up_v1>();
scene.Press(up);
scene.Frame(10);
Show("up held 10 frames");
scene.Release(up);
scene.Frame();
Show($"up released (walk {player.GetComponent<Animator>().bools["walk"]})");
var down = player.GetComponent<dawon_v2>();
scene.Press(down);
scene.Frame(5);
Show("down held 5 frames");
scene.Release(down);
scene.Frame();
Show("down released");

scene.Collide(player, scene.gift);
scene.Frame(5);
Vector3 g = scene.gift.transform.position;
Console.WriteLine($"gift touched, carried 5 frames: gift at ({g.x:0.00}, {g.y:0.00}, {g.z:0.00}), removal in {scene.gift.destroyAfter} s");

int target = scene.targetText.GetComponent<num_to_check>().check_num;
// Picks the first cube whose number divides the target: with cubes 2, 3, 4, 6 and target 12, index
// 0. If no cube divides it, FindIndex returns -1 and scene.cubes[c] throws.
int c = Array.FindIndex(numbers, n => target % n == 0);
scene.Enter(scene.cubes[c]);
Show($"entered cube{c} ({numbers[c]})");
Console.WriteLine($"gong played {scene.cubes[c].GetComponent<AudioSource>().played.Count} time(s)");
scene.Stay(scene.cubes[c]);
scene.Frame(10);
Quaternion q = player.transform.rotation;
// A turn about Y alone has y = sin(θ/2) and w = cos(θ/2), so 2·atan2(y, w) recovers θ in radians,
// which is then converted to degrees.
Console.WriteLine($"stayed 10 frames: player turned {2 * Math.Atan2(q.y, q.w) * 180 / Math.PI:0.0} degrees about Y");
scene.Exit(scene.cubes[c]);
Show("left the cube");
scene.Exit(scene.newTarget);
Show("left the new-target trigger");

scene.Exit(scene.haTrigger);
scene.Frame();
Console.WriteLine($"left the trigger note: \"{scene.haText.GetComponent<UnityEngine.UI.Text>().text}\"");

foreach (var ball in scene.balls) {
	scene.Collide(ball, player);
	Show($"{ball.name} hit the player");
}

// Frame clears Input.keyDown after its Update, so this press counts for that one frame only.
Input.keyDown = KeyCode.Escape;
scene.Frame();
Console.WriteLine($"Escape pressed: quit {Application.quit}");
