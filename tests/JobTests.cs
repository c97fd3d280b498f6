using System;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// The scripts share static flags, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test for each job in ../shared/JOBS.md, through the example's scene, then the rules they rest on.</summary>
public class JobTests {
	static readonly int[] nums = { 2, 3, 4, 6 };
	const float step = 6f * 0.02f;

	/// <summary>A scene whose cubes hold nums and whose target is target.</summary>
	static Scene Round (int target) {
		var s = new Scene();
		var man = s.numMan.GetComponent<game_num_man>();
		man.arr_res_to_cubes = (int[])nums.Clone();
		s.cubes[0].GetComponent<cube_num0>().cube_num = nums[0];
		s.cubes[1].GetComponent<cube_num1>().cube_num = nums[1];
		s.cubes[2].GetComponent<cube_num2>().cube_num = nums[2];
		s.cubes[3].GetComponent<cube_num3>().cube_num = nums[3];
		man.num_to_txt = s.targetText.GetComponent<num_to_check>().check_num = target;
		return s;
	}

	static void Near (Vector3 expected, Vector3 actual) {
		Vector3 d = expected - actual;
		Assert.True(MathF.Abs(d.x) + MathF.Abs(d.y) + MathF.Abs(d.z) < 1e-4f, $"expected {expected}, got {actual}");
	}

	static int[] CubeNums (Scene s) => new[] { s.cubes[0].GetComponent<cube_num0>().cube_num, s.cubes[1].GetComponent<cube_num1>().cube_num,
		s.cubes[2].GetComponent<cube_num2>().cube_num, s.cubes[3].GetComponent<cube_num3>().cube_num };

	[Fact]
	public void NewRound () {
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
			s.Press((IPointerDownHandler)button, 1);	// a second finger is not followed
			s.Release((IPointerUpHandler)button, 1);
			s.Frame();
			Near(start + move, t.position);
			Assert.True(anim.bools["walk"]);
			s.Release((IPointerUpHandler)button, 0);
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
		Assert.Equal((0f, 0f), (pm.h, pm.v));

		pm.up1();
		pm.rigth1();
		Vector3 from = t.position;
		s.Frame();
		Near(from + new Vector3(step, 0f, step) * (1f / MathF.Sqrt(2f)), t.position);
	}
}
