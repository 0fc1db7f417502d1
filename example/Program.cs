// The start: does the host's part for the game. It builds the play scene from the game's classes,
// plays a run on the stand-in engine and prints the counter, the player's place and the high score.
extern alias CSharp;
using System;
using UnityEngine;

// Awake runs inside AddComponent, before these fields are set; Start and Update run only from the
// first Host.Run frame on.
GameObject player = new GameObject("player");
behavior_player runner = player.AddComponent<behavior_player>();
runner.Move = true;
runner.Speed = 0.1f;
runner.Acceleration = 0.0002f;
runner.ActionButton = KeyCode.Space;
player.transform.position = new Vector3(0, 1, 0);

GameObject mainCamera = new GameObject("Main Camera");
// The MainCamera tag together with the Camera component is what Camera.main looks for.
mainCamera.tag = "MainCamera";
mainCamera.transform.position = new Vector3(-10, 5, -10);
mainCamera.AddComponent<Camera>();
mainCamera.AddComponent<load_level_fade>().loadLevelInSeconds = 1;
mainCamera.AddComponent<camera_look>().target = player.transform;
behavior_camera follow = mainCamera.AddComponent<behavior_camera>();
follow.PlayerObject = player;
follow.FollowPlayer = true;
follow.YOffset = 2;
follow.ZOffset = -10;
follow.TargetRotationObject = player;

new GameObject("reset").AddComponent<variables_reset>();
GameObject time = new GameObject("time");
GUIText timeText = time.AddComponent<GUIText>();
time.AddComponent<TimeSet>();
TimeIncrementTimer timer = time.AddComponent<TimeIncrementTimer>();
timer.timer = 1;
timer.PlayerObject = player;
time.AddComponent<TimeDraw>();
GameObject highScore = new GameObject("high score");
GUIText highScoreText = highScore.AddComponent<GUIText>();
highScore.AddComponent<draw_high_score>();

GameObject services = new GameObject("services");
// The CSharp alias picks types from the assembly referenced under that name; unaliased names such
// as TimeSet above resolve to the other assembly.
services.AddComponent<CSharp::unity_ads_init>();
services.AddComponent<CSharp::GameCenterInit>();
services.AddComponent<CSharp::SocialReport>();
new GameObject("upsight").AddComponent<CSharp::UpsightInit>().loadAd1 = 2;

GameObject ground = new GameObject("ground");
// There is no physics, so the ground exists only to be named in the hand-made collision below, and
// its tag is what the player checks.
ground.tag = "ground";

// Each pass runs one second, which at the fixed 0.02 s step is Math.Round(1 / 0.02) = 50 frames,
// so the run lasts 800 frames.
for (int second = 1; second <= 16; second++)
{
	if (second == 6)
	{
		player.SendMessage("OnCollisionEnter", new Collision(ground));
	}
	if (second == 8)
	{
		player.SendMessage("OnCollisionExit");
		// Holding the key from second 8 and releasing it at second 9 gives exactly one frame on
		// which Input.GetKeyUp(Space) is true.
		Host.Hold(KeyCode.Space);
	}
	if (second == 9)
	{
		Host.Release(KeyCode.Space);
	}
	if (second == 11)
	{
		GameObject ads = new GameObject("ads");
		// Deactivated before the ad script is added, so that script gets no Awake until something
		// calls SetActive(true).
		ads.SetActive(false);
		ads.AddComponent<CSharp::unity_ads_call_ad>();
		game_end end = new GameObject("game end").AddComponent<game_end>();
		end.LoadLevelNumberOnDeath = 2;
		end.AdsObject = ads;
	}
	Host.Run(1);
	Console.WriteLine($"{timeText.text}   player x {player.transform.position.x:0.00} y {player.transform.position.y:0.00}");
}
Console.WriteLine(highScoreText.text);
