/*
 * Runs xUnit tests of each game behaviour through Scene, with the scene's objects and fixed 0.02 s
 * frames. Round replaces the randomly chosen numbers and target with fixed ones, so the expected
 * texts and positions can be written out. The game scripts keep static fields that carry over
 * between scenes. For that reason the tests run one at a time, and each one expects a newly built
 * Scene to start from a reset state.
 */
using System;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// The scripts share static flags, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test for each thing the game does, through the example's scene, then the rules they rest on.</summary>
public class GameTests {
	/// <summary>
	/// These are four distinct numbers in 2 to 9. 12 divides by each of them, while 13 leaves
	/// remainder 1 with each, and the score and remainder tests rely on both.
	/// </summary>
	static readonly int[] nums = { 2, 3, 4, 6 };
	/// <summary>
	/// This is one frame's movement: 6 times the fixed 0.02 s step, so 0.12.
	/// </summary>
	const float step = 6f * 0.02f;

	/// <summary>A scene whose cubes hold nums and whose target is target.</summary>
	static Scene Round (int target) {
		var s = new Scene();
		var man = s.numMan.GetComponent<game_num_man>();
		// The array is cloned so that changes the game makes to its array never alter nums.
		man.arr_res_to_cubes = (int[])nums.Clone();
		s.cubes[0].GetComponent<cube_num0>().cube_num = nums[0];
		s.cubes[1].GetComponent<cube_num1>().cube_num = nums[1];
		s.cubes[2].GetComponent<cube_num2>().cube_num = nums[2];
		s.cubes[3].GetComponent<cube_num3>().cube_num = nums[3];
		// This sets the manager's target and the checker's target together, so both agree on 12 or
		// 13.
		man.num_to_txt = s.targetText.GetComponent<num_to_check>().check_num = target;
		return s;
	}

	static void Near (Vector3 expected, Vector3 actual) {
		Vector3 d = expected - actual;
		// The summed absolute difference must stay under 1e-4, which lets float rounding pass.
		Assert.True(MathF.Abs(d.x) + MathF.Abs(d.y) + MathF.Abs(d.z) < 1e-4f, $"expected {expected}, got {actual}");
	}

	static int[] CubeNums (Scene s) => new[] { s.cubes[0].GetComponent<cube_num0>().cube_num, s.cubes[1].GetComponent<cube_num1>().cube_num,
		s.cubes[2].GetComponent<cube_num2>().cube_num, s.cubes[3].GetComponent<cube_num3>().cube_num };

	[Fact]
	public void NewRound () {
		// The numbers are random, so 100 scenes are checked. Each needs four distinct cube numbers
		// in 2 to 9, a target equal to some cube number times a quotient in 2 to 9, and the target
		// shown after 13 spaces.
		for (int round = 0; round < 100; round++) {
			var s = new Scene();
			int[] cubeNums = CubeNums(s);
			Assert.Equal(4, cubeNums.Distinct().Count());
			Assert.All(cubeNums, n => Assert.InRange(n, 2, 9));
			int target = s.targetText.GetComponent<num_to_check>().check_num;
			Assert.Contains(cubeNums, n => target % n == 0 && target / n >= 2 && target / n <= 9);
			Assert.Equal("             " + target, s.TargetText);
		}
	}

	[Fact]
	public void NumberPictures () {
		var s = Round(12);
		// After two frames, each cube number must have exactly one picture clone at its spawn
		// point, 2 above the cube. A total of 4 means no picture was made twice.
		s.Frame(2);
		for (int i = 0; i < 4; i++) {
			var clone = Assert.Single(s.num_pic[nums[i]].clones);
			Near(s.cubes[i].transform.position + new Vector3(0f, 2f, 0f), clone.transform.position);
		}
		Assert.Equal(4, s.num_pic.Sum(p => p.clones.Count));
	}

	[Fact]
	public void Walking () {
		var s = new Scene();
		var t = s.player.transform;
		var anim = s.player.GetComponent<Animator>();
		var buttons = new (MonoBehaviour button, Vector3 move)[] {
			(s.player.GetComponent<up_v1>(), new Vector3(0f, 0f, step)), (s.player.GetComponent<dawon_v2>(), new Vector3(0f, 0f, -step)),
			(s.player.GetComponent<rigth_h4>(), new Vector3(step, 0f, 0f)), (s.player.GetComponent<left_h3>(), new Vector3(-step, 0f, 0f)) };
		foreach (var (button, move) in buttons) {
			Vector3 start = t.position;
			s.Press((IPointerDownHandler)button, 0);
			// A second finger's press and release must not end the first finger's hold, so the
			// player still moves one step and walks.
			s.Press((IPointerDownHandler)button, 1);	// a second finger is not followed
			s.Release((IPointerUpHandler)button, 1);
			s.Frame();
			Near(start + move, t.position);
			Assert.True(anim.bools["walk"]);
			s.Release((IPointerUpHandler)button, 0);
			// After release, a further frame must leave the position unchanged and set walk to
			// false.
			s.Frame();
			Near(start + move, t.position);
			Assert.False(anim.bools["walk"]);
		}

		var pm = s.player.GetComponent<PlayerMovement1>();
		var turns = new (Action press, Action release, Vector3 offset)[] {
			(pm.up1, pm.up0, new Vector3(0f, 0f, 180f)), (pm.down1, pm.down0, new Vector3(0f, 0f, -180f)),
			(pm.rigth1, pm.rigth0, new Vector3(90f, 0f, 0f)), (pm.left1, pm.left0, new Vector3(-270f, 0f, 0f)) };
		foreach (var (press, release, offset) in turns) {
			press();
			Assert.Equal(Quaternion.LookRotation(s.cameraTarget.transform.position + offset - t.position), t.rotation);
			release();
		}
		// Releasing every button must bring both h and v back to zero.
		Assert.Equal((0f, 0f), (pm.h, pm.v));

		pm.up1();
		pm.rigth1();
		Vector3 from = t.position;
		s.Frame();
		// With two buttons held, the move is normalized rather than summed: each axis moves
		// 0.12/√2 ≈ 0.0849, not 0.12.
		Near(from + new Vector3(step, 0f, step) * (1f / MathF.Sqrt(2f)), t.position);
	}

	[Fact]
	public void OtherMovers () {
		var s = new Scene();
		var bear = s.bear.GetComponent<ber_movment>();
		var cube = s.testCube.GetComponent<movecubetest>();
		float diagonal = step / MathF.Sqrt(2f);
		var handlers = new (Action press, Action release, Transform t, Vector3 move)[] {
			(bear.up1, bear.up0, s.bear.transform, new Vector3(0f, 0f, step)), (bear.down1, bear.down0, s.bear.transform, new Vector3(0f, 0f, -step)),
			(bear.rigth1, bear.rigth0, s.bear.transform, new Vector3(step, 0f, 0f)), (bear.left1, bear.left0, s.bear.transform, new Vector3(-step, 0f, 0f)),
			(() => { bear.up1(); bear.left1(); }, () => { bear.up0(); bear.left0(); }, s.bear.transform, new Vector3(-diagonal, 0f, diagonal)),
			(cube.down1, cube.down0, s.testCube.transform, new Vector3(0f, 0f, -step)) };
		foreach (var (press, release, t, move) in handlers) {
			Vector3 start = t.position;
			// Only the frame while held moves the object; the frame after release adds nothing,
			// and the rotation stays at identity.
			press();
			s.Frame();
			release();
			s.Frame();
			Near(start + move, t.position);
			Assert.Equal(new Quaternion(0f, 0f, 0f, 1f), t.rotation);
		}
		Assert.False(s.bear.GetComponent<Animator>().bools["walk"]);
	}

	[Fact]
	public void CarryingTheGift () {
		var s = Round(12);
		var gift = s.gift.transform;
		Vector3 start = gift.position;
		// After one frame, the test expects the gift to cover a tenth of the way to this point.
		// Its x goes from 1 to 1.025 and its y from 0 to 0.04.
		Vector3 grab = gift.position + new Vector3(0.25f, 0.4f, 0.25f);
		s.Collide(s.player, s.gift);
		s.Frame();
		Near(start + (grab - start) * 0.1f, gift.position);

		s.Collide(s.follower, s.gift);
		s.Frame();
		// The follower is expected to sit one unit along x from the gift after touching it.
		Near(gift.position + new Vector3(1f, 0f, 0f), s.follower.transform.position);

		s.Enter(s.cubes[1]);
		s.Frame();
		Vector3 dropped = gift.position;
		// Once the player enters a cube, the gift is released: moving the player for three frames
		// must leave the gift where it was.
		s.player.GetComponent<PlayerMovement1>().v = 1;
		s.Frame(3);
		Assert.Equal(dropped, gift.position);
	}

	[Fact]
	public void JudgingAtACube () {
		// The expected format is target, divisor, quotient and remainder. For cube 3 (number 6),
		// 12 / 6 gives 2 with remainder 0.
		string[] shown = { "  12 : 2=6  rem=0", "  12 : 3=4  rem=0", "  12 : 4=3  rem=0", "  12 : 6=2  rem=0" };
		for (int i = 0; i < 4; i++) {
			var s = Round(12);
			s.Enter(s.cubes[i]);
			Assert.Equal(shown[i], s.TargetText);
			Assert.Equal(10, check_if_gifth.ScoreManager1);
			Assert.Equal(new[] { s.gong }, s.cubes[i].GetComponent<AudioSource>().played);
			Assert.True(s.text3d.activeSelf);
			Assert.True(check_if_gifth.flag_relaes_gifth);

			s.Stay(s.cubes[i]);
			s.Frame();
			// One frame of staying after a correct answer turns the player and the bear by 720 ×
			// 0.02 = 14.4 degrees about Y. After the player leaves, a further frame adds no turn.
			Quaternion turned = Quaternion.Euler(0f, 720f * 0.02f, 0f);
			Assert.Equal(turned, s.player.transform.rotation);
			Assert.Equal(turned, s.bear.transform.rotation);
			s.Exit(s.cubes[i]);
			s.Frame();
			Assert.Equal(turned, s.player.transform.rotation);
		}
	}

	[Fact]
	public void PreviewAtACube () {
		var s = Round(12);
		for (int i = 0; i < 4; i++) {
			s.Stay(s.cubes[i]);
			// Staying shows only the divisor, with quotient and remainder blank, and leaving
			// restores the padded target. Once cube 0 has been answered, staying at and leaving
			// other cubes keeps its result on screen.
			Assert.Equal("  12 : " + nums[i] + "=    rem=", s.TargetText);
			s.Exit(s.cubes[i]);
			Assert.Equal("             12", s.TargetText);
		}

		s.Enter(s.cubes[0]);
		for (int i = 1; i < 4; i++) {
			s.Stay(s.cubes[i]);
			s.Exit(s.cubes[i]);
			Assert.Equal("  12 : 2=6  rem=0", s.TargetText);
		}
	}

	[Fact]
	public void NextTarget () {
		var s = new Scene();
		var check = s.targetText.GetComponent<num_to_check>();
		int first = check.check_num;
		s.Exit(s.newTarget);
		// Leaving the new-target trigger before any correct answer must change nothing.
		Assert.Equal("             " + first, s.TargetText);

		s.Enter(s.cubes[Array.FindIndex(CubeNums(s), n => first % n == 0)]);
		s.Exit(s.newTarget);
		Assert.False(s.text3d.activeSelf);
		Assert.Equal((false, true, false), (check_if_gifth.flag_ritgh, check_if_gifth.flag_new_targil, check_if_gifth.flag_show_resolt));
		Assert.Equal(s.numMan.GetComponent<game_num_man>().num_to_txt, check.check_num);
		Assert.Contains(CubeNums(s), n => check.check_num % n == 0);
		// After a correct answer, leaving that trigger picks a new target divisible by some cube,
		// hides TEXT3d and pads the target with 11 spaces.
		Assert.Equal("           " + check.check_num, s.TargetText);
	}

	[Fact]
	public void BallsAndGameOver () {
		var s = Round(12);
		for (int i = 0; i < 4; i++) {
			s.Collide(s.balls[i], s.player);
			// Each of the first four hits turns that ball red without ending the game.
			Assert.Equal(Color.red, s.balls[i].GetComponent<Renderer>().material.color);
		}
		Assert.False(our_game_over_maneger.gameover);
		s.Collide(s.balls[4], s.player);
		Assert.True(our_game_over_maneger.gameover);
		// The fifth hit sets gameover, and every ball is asked to be removed after 5 s.
		Assert.All(s.balls, b => Assert.Equal(5f, b.destroyAfter));

		string before = s.TargetText;
		s.Frame();
		s.Stay(s.cubes[1]);
		s.Enter(s.cubes[0]);
		s.Exit(s.newTarget);
		// After game over, a frame, a stay, an enter and a leave must change neither the text nor
		// make any picture clones.
		Assert.Equal(before, s.TargetText);
		Assert.All(s.num_pic, p => Assert.Empty(p.clones));

		// Building a new Scene runs Awake again, which must reset the game-over flag and the hit
		// count.
		new Scene();
		Assert.Equal((false, 0), (our_game_over_maneger.gameover, our_game_over_maneger.ball_hit_couner));
	}

	[Fact]
	public void GiftRemoval () {
		var s = new Scene();
		s.Collide(s.gift, s.balls[0]);
		// A gift that hits a ball is asked to be removed after 30 s.
		Assert.Equal(30f, s.gift.destroyAfter);
	}

	[Fact]
	public void Menu () {
		var s = new Scene();
		Application.quit = false;
		s.menu.GetComponent<StaratGame>().StartGame1("level2");
		Assert.Equal("level2", Application.loadedLevel);
		s.Frame();
		// Without Escape, a frame must not quit; with it, one frame is enough.
		Assert.False(Application.quit);
		Input.keyDown = KeyCode.Escape;
		s.Frame();
		Assert.True(Application.quit);
	}

	[Fact]
	public void Banner () {
		// Clearing last first ensures the checked banner is the one this scene made in Start or
		// Awake.
		BannerView.last = null;
		new Scene();
		Assert.Equal(("ca-app-pub-0000000000000000/0000000000", AdSize.Banner, AdPosition.Top),
			(BannerView.last.adUnitId, BannerView.last.adSize, BannerView.last.position));
		Assert.NotNull(BannerView.last.loaded);
	}

	[Fact]
	public void Looks () {
		Color[] colors = { Color.red, Color.green, Color.blue, Color.yellow };
		var seen = new bool[4];
		// Across ten scenes, each cube's colour must match its rand_color_num index, and all four
		// colours must appear at least once.
		for (int round = 0; round < 10; round++) {
			var s = new Scene();
			foreach (var c in s.cubes) {
				int n = c.GetComponent<color_type>().rand_color_num;
				Assert.Equal(colors[n], c.GetComponent<Renderer>().material.color);
				seen[n] = true;
			}
		}
		Assert.All(seen, Assert.True);

		var cube = new Scene().cubes[0];
		cube.SendMessage("Update");
		// A single Update is expected to spin a cube by 70 × 0.02 = 1.4 degrees about Y.
		Assert.Equal(Quaternion.Euler(0f, 70f * 0.02f, 0f), cube.transform.rotation);
	}

	[Fact]
	public void TriggerNote () {
		var s = new Scene();
		var text = s.haText.GetComponent<Text>();
		s.Frame();
		// The note stays empty through frames until the player leaves the trigger, after which one
		// frame shows "ha".
		Assert.Null(text.text);
		s.Exit(s.haTrigger);
		s.Frame();
		Assert.Equal("ha", text.text);
	}

	[Fact]
	public void ScoreCountsOncePerTargetAndNotForARemainder () {
		// With target 12 every cube answers correctly, yet the score counts once and the gong
		// plays once. The next target's correct cube brings the score to 20.
		var s = Round(12);
		for (int i = 0; i < 4; i++)
			s.Enter(s.cubes[i]);
		Assert.Equal(10, check_if_gifth.ScoreManager1);
		Assert.Equal(1, s.cubes.Sum(c => c.GetComponent<AudioSource>().played.Count));
		s.Exit(s.newTarget);
		s.Enter(s.cubes[Array.FindIndex(nums, n => s.targetText.GetComponent<num_to_check>().check_num % n == 0)]);
		Assert.Equal(20, check_if_gifth.ScoreManager1);

		// With 13 every cube leaves remainder 1, so there is no score, TEXT3d stays hidden and
		// staying turns nothing.
		string[] shown = { "  13 : 2=6  rem=1", "  13 : 3=4  rem=1", "  13 : 4=3  rem=1", "  13 : 6=2  rem=1" };
		for (int i = 0; i < 4; i++) {
			s = Round(13);
			s.Enter(s.cubes[i]);
			s.Stay(s.cubes[i]);
			s.Frame();
			Assert.Equal(shown[i], s.TargetText);
			Assert.Equal(0, check_if_gifth.ScoreManager1);
			Assert.False(s.text3d.activeSelf);
			Assert.Equal(new Quaternion(0f, 0f, 0f, 1f), s.player.transform.rotation);
		}
	}

	[Fact]
	public void OnlyThePlayerLayerCounts () {
		var s = Round(12);
		// The stranger is on layer 0 and outside the scene's object list. Its trigger entries,
		// stays, ball hits and trigger exits must all be ignored.
		var other = new GameObject("stranger");
		var collider = other.AddComponent<Collider>();
		string before = s.TargetText;
		foreach (var c in s.cubes) {
			c.SendMessage("OnTriggerEnter", collider);
			c.SendMessage("OnTriggerStay", collider);
		}
		s.Frame();
		Assert.Equal(before, s.TargetText);
		Assert.Equal((0, false, false), (check_if_gifth.ScoreManager1, check_if_gifth.flag_turn, check_if_gifth.flag_show_resolt));

		s.Collide(s.balls[0], other);
		Assert.Equal(0, our_game_over_maneger.ball_hit_couner);
		Assert.NotEqual(Color.red, s.balls[0].GetComponent<Renderer>().material.color);

		s.haTrigger.SendMessage("OnTriggerExit", collider);
		s.Enter(s.cubes[0]);
		s.newTarget.SendMessage("OnTriggerExit", collider);
		s.Frame();
		Assert.Null(s.haText.GetComponent<Text>().text);
		// TEXT3d stays shown after the correct answer because the stranger's leaving of the
		// new-target trigger is ignored.
		Assert.True(s.text3d.activeSelf);
	}
}
