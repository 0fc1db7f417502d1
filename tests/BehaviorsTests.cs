/*
 * Each test builds a small scene with the base class's helpers, sets a behaviour's public fields
 * and then advances the engine by single frames or by seconds, checking positions, texts, the
 * saved high score and the loaded level. Timings in the asserts count frames of 0.02 s, fifty to a
 * second. Collisions are delivered by SendMessage with a Collision naming the other object, since
 * the engine has no physics. Static fields of the game classes, such as ActivatePlayer or
 * TimeInit.timing, outlive Host.Clear, so tests that rely on them assign them first.
 */
using UnityEngine;
using Xunit;

// The behaviours of Assembly-UnityScript, run by the stand-in engine's frames and messages.
public class BehaviorsTests : Scene
{
	[Fact]
	public void ScoreCountsWhatObjectsAddAndShowsIt()
	{
		CountsScore<ScoreInit, ScoreDraw, ScoreIncrementCreate, ScoreIncrementDestroy, ScoreIncrementDisable, ScoreSet>(() => ScoreInit.score);
	}

	[Fact]
	public void TimeClimbsEveryTimerWithinItsLimitsWhileThePlayerIsActive()
	{
		GameObject player = new GameObject("player");
		GUIText text = Add<GUIText>("time");
		text.gameObject.AddComponent<TimeInit>().SetTiming = 5;
		TimeIncrementTimer timer = text.gameObject.AddComponent<TimeIncrementTimer>();
		timer.timer = 1;
		timer.IncrementAmount = 2;
		timer.LimitHigh = 10;
		timer.PlayerObject = player;
		text.gameObject.AddComponent<TimeDraw>();
		// Starting from SetTiming 5, the ticks at 1 s and 2 s add 2 each, so at 2.5 s the text
		// shows 9.
		Host.Run(2.5f);
		Assert.Equal("Time 9", text.text);
		// The tick at 3 s still starts below LimitHigh 10 and takes the value to 11; the tick at 4
		// s finds it over the limit and adds nothing.
		Host.Run(2);
		Assert.Equal("Time 11", text.text);
		TimeInit.timing = 5;
		// With the player object inactive the timer adds nothing, so the value set just above
		// stays 5.
		player.SetActive(false);
		Host.Run(1);
		Assert.Equal(5, TimeInit.timing);
		player.SetActive(true);
		timer.LimitLow = 1;
		Add<TimeSet>("set");
		Host.Run(1);
		Assert.Equal(1, TimeInit.timing);
	}

	[Fact]
	public void PlayerRunsOnceActivatedAndDropsWithTheActionKeyUntilGrounded()
	{
		behavior_player runner = Add<behavior_player>("player");
		runner.Move = true;
		runner.Acceleration = 0.5f;
		runner.ActionButton = KeyCode.Space;
		// While this static flag is off a frame moves nothing, even with Move set and the key
		// held.
		behavior_player.ActivatePlayer = false;
		Host.Hold(KeyCode.Space);
		Frame();
		Assert.Equal(0, runner.transform.position.x);
		behavior_player.ActivatePlayer = true;
		// The wall has no ground tag, so this collision does not end the drop and the player keeps
		// moving down over the next two frames.
		runner.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("wall")));
		Host.Run(0.04f);
		Assert.Equal(new Vector3(3.5f, -0.25f, 0), runner.transform.position);
		GameObject ground = new GameObject("ground");
		ground.tag = "ground";
		// A collision with an object tagged ground stops the fall, so y holds at -0.25 through the
		// next frame.
		runner.gameObject.SendMessage("OnCollisionEnter", new Collision(ground));
		Frame();
		Assert.Equal(-0.25f, runner.transform.position.y);
	}

	[Fact]
	public void CameraFollowsThePlayerOnceActivatedAndTurnsToTheTarget()
	{
		behavior_camera follow = Add<behavior_camera>("camera");
		follow.transform.rotation = Quaternion.LookRotation(new Vector3(1, 0, 0));
		follow.PlayerObject = follow.TargetRotationObject = At("player", 10, 3, 0);
		follow.FollowPlayer = true;
		follow.XOffset = 1;
		follow.YOffset = 2;
		follow.ZOffset = -10;
		behavior_camera.ActivateCamera = false;
		Frame();
		Assert.Equal(new Vector3(0, 0, 0), follow.transform.position);
		behavior_camera.ActivateCamera = true;
		Frame();
		// The position is the player's plus the offsets: (10 + 1, 3 + 2, 0 - 10) = (11, 5, -10).
		Assert.Equal(new Vector3(11, 5, -10), follow.transform.position);
		// Looking along x puts the camera 90 degrees from identity; one frame turns it about half
		// a degree toward the player.
		Assert.Equal(89.5f, Quaternion.Angle(follow.transform.rotation, Quaternion.identity), 2);
	}

	[Fact]
	public void CargoFollowsAndLeavesItsReplacementOnlyOnTheGround()
	{
		behavior_cargo cargo = Add<behavior_cargo>("cargo");
		cargo.TargetFollow = At("truck", 3, 4, 0).transform;
		cargo.ObjectReplace = new GameObject("pfx_explosion");
		Frame();
		cargo.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("wall")));
		// A hit on an untagged object leaves no replacement behind.
		Assert.Null(GameObject.Find("pfx_explosion(Clone)"));
		GameObject ground = new GameObject("ground");
		ground.tag = "ground";
		cargo.gameObject.SendMessage("OnCollisionEnter", new Collision(ground));
		// The first frame moved the cargo onto the truck, so the clone appears at the truck's (3,
		// 4, 0).
		Assert.Equal(new Vector3(3, 4, 0), GameObject.Find("pfx_explosion(Clone)").transform.position);
	}

	[Fact]
	public void PlayStartsWhenTheCameraHasLookedAtItsTarget()
	{
		behavior_player.ActivatePlayer = behavior_camera.ActivateCamera = true;
		Add<variables_reset>("reset");
		// variables_reset clears both static flags in Awake, inside AddComponent, before any frame
		// has run.
		Assert.False(behavior_player.ActivatePlayer || behavior_camera.ActivateCamera);
		camera_look look = Add<camera_look>("camera");
		look.target = At("target", 10, 0, 0).transform;
		look.SecondaryTarget = new GameObject("next").transform;
		Host.Run(4.5f);
		Assert.True(Quaternion.Angle(look.transform.rotation, Quaternion.LookRotation(new Vector3(1, 0, 0))) < 1);
		Assert.False(behavior_player.ActivatePlayer);
		Host.Run(1);
		// Between 4.5 s and 5.5 s the look finishes: the target becomes SecondaryTarget,
		// LookActive turns off and both flags are set.
		Assert.Same(look.SecondaryTarget, look.target);
		Assert.False(look.LookActive);
		Assert.True(behavior_player.ActivatePlayer && behavior_camera.ActivateCamera);
		// The look is drawn to any object with this clone name, so a plain object named so stands
		// in for an explosion.
		GameObject explosion = new GameObject("pfx_explosion(Clone)");
		Frame();
		Assert.Same(explosion.transform, look.target);
		Assert.True(look.LookActive);
	}

	[Fact]
	public void CameraFliesInAfterASecond()
	{
		camera_start flight = Add<camera_start>("camera");
		flight.TargetLocation = new Vector3(100, 0, 0);
		Host.Run(0.9f);
		Assert.Equal(0, flight.transform.position.x);
		Host.Run(0.5f);
		Assert.InRange(flight.transform.position.x, 0.1f, 99);
	}

	[Fact]
	public void GameEndKeepsTheHighScoreShowsTheAdAndLoadsTheLevel()
	{
		PlayerPrefs.SetInt("HighScore", 20);
		MainCamera().loadLevelInSeconds = 0.5f;
		GameObject ads = new GameObject("ads");
		ads.SetActive(false);
		// The high score keeps the larger value: 30 replaces 20, and the later 10 leaves 30.
		foreach (int timing in new[] { 30, 10 })
		{
			TimeInit.timing = timing;
			new GameObject("player");
			game_end end = Add<game_end>("end");
			end.LoadLevelNumberOnDeath = 7;
			end.AdsObject = ads;
			Frame();
			Assert.Equal(30, PlayerPrefs.GetInt("HighScore"));
		}
		Assert.Null(GameObject.Find("player"));
		// With loadLevelInSeconds 0.5 on the main camera, the ads object turns on between 1.5 s
		// and 1.7 s and level 7 is loaded by 2.7 s.
		Host.Run(1.5f);
		Assert.False(ads.activeInHierarchy);
		Host.Run(0.2f);
		Assert.True(ads.activeInHierarchy);
		Assert.NotEqual(7, Application.loadedLevel);
		Host.Run(1);
		Assert.Equal(7, Application.loadedLevel);
	}

	[Fact]
	public void HighScoreShowsTheSavedOne()
	{
		PlayerPrefs.SetInt("HighScore", 12);
		GUIText text = Add<GUIText>("high score");
		text.gameObject.AddComponent<draw_high_score>();
		Frame();
		Assert.Equal("High Score 12", text.text);
	}

	[Fact]
	public void FadeInThenFadeOutLoadsTheLevel()
	{
		load_level_fade fade = Add<load_level_fade>("camera");
		fade.loadLevelInSeconds = 1;
		fade.delayFadeOut = true;
		fade.delayFadeTime = 1;
		Host.Run(1);
		Assert.Equal(0.7f, GUI.color.a, 2);
		// levelToLoad is static, so it is set on the type before fadeOut is sent.
		load_level_fade.levelToLoad = 8;
		fade.SendMessage("fadeOut");
		Host.Run(0.9f);
		Assert.Equal(0.43f, GUI.color.a, 2);
		Host.Run(1);
		Assert.InRange(GUI.color.a, 0.6f, 0.7f);
		Assert.NotEqual(8, Application.loadedLevel);
		Host.Run(0.2f);
		Assert.Equal(8, Application.loadedLevel);
		fade = Add<load_level_fade>("camera");
		fade.loadLevelInSeconds = 1;
		Frame();
		fade.SendMessage("fadeOut");
		// Without delayFadeOut, alpha reaches 1 within half a second of fadeOut.
		Host.Run(0.5f);
		Assert.Equal(1, GUI.color.a);
		fade = Add<load_level_fade>("camera");
		fade.instantLoadLevel = true;
		fade.instantLoadLevelNumber = 10;
		Frame();
		Assert.Equal(10, Application.loadedLevel);
	}

	[Fact]
	public void MenuButtonFadesOutToItsLevelWithASound()
	{
		MainCamera();
		AudioSource sound = Add<AudioSource>("button");
		sound.gameObject.AddComponent<ui_button_commands>().LoadLevelNumber = 5;
		Frame();
		sound.gameObject.SendMessage("OnMouseUp");
		// The click plays the sound at once, and the level is loaded by the next frame.
		Assert.True(sound.isPlaying);
		Frame();
		Assert.Equal(5, Application.loadedLevel);
	}

	[Fact]
	public void MenuZoomsOutOnlyWhileNeitherTargetIsVisible()
	{
		menu_zoom_out zoom = Add<menu_zoom_out>("menu");
		Renderer left = Add<Renderer>("left"), right = Add<Renderer>("right");
		zoom.RenderTargetLeft = left.gameObject;
		zoom.RenderTargetRight = right.gameObject;
		zoom.MoveTarget = At("far", 0, 0, 10).transform;
		zoom.Speed = 1;
		// The zoom moves only in the third second, when neither renderer is visible: Speed 1 for
		// one second takes z from 0 to 1.
		foreach (Renderer visible in new[] { left, right, null })
		{
			left.isVisible = visible == left;
			right.isVisible = visible == right;
			Host.Run(1);
		}
		Assert.Equal(1, zoom.transform.position.z, 3);
	}

	[Fact]
	public void TitleRisesThenSlidesAwayAfterTwoSeconds()
	{
		polish_gui_movement slide = At("title", 5, 0, 0).AddComponent<polish_gui_movement>();
		slide.YTarget = 1;
		slide.Speed = 0.3f;
		Host.Run(2);
		Assert.Equal(1.2f, slide.transform.position.y, 4);
		Assert.Equal(5, slide.transform.position.x);
		Host.Run(1);
		Assert.Null(GameObject.Find("title"));
	}

	[Fact]
	public void SensorSpawnsOnceWhenThePlayerHasPassed()
	{
		GameObject player = new GameObject("player");
		sensor_spawn spawn = At("sensor", 5, 0, 0).AddComponent<sensor_spawn>();
		spawn.ParentObject = At("platform", 10, 2, 3);
		spawn.SpawnObject = new GameObject("tree");
		spawn.SpawnObject.AddComponent<ScoreIncrementCreate>();
		Host.Run(0.04f);
		// The template tree's own ScoreIncrementCreate has run by now, so the score is cleared to
		// count only the clone.
		ScoreInit.score = 0;
		Assert.Null(GameObject.Find("tree(Clone)"));
		player.transform.position = new Vector3(6, 0, 0);
		Host.Run(0.1f);
		Assert.Equal(new Vector3(1884, 3, 3), GameObject.Find("tree(Clone)").transform.position);
		Assert.Equal(1, ScoreInit.score);
	}

	static load_level_fade MainCamera()
	{
		GameObject camera = new GameObject("camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		return camera.AddComponent<load_level_fade>();
	}
}
