extern alias CSharp;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

// The scripts of Assembly-CSharp, run by the stand-in engine's frames and messages.
public class RunnyNoseTests : Scene
{
	[Fact]
	public void ScoreCountsWhatObjectsAddAndShowsIt()
	{
		CountsScore<CSharp::ScoreInit, CSharp::ScoreDraw, CSharp::ScoreIncrementCreate, CSharp::ScoreIncrementDestroy, CSharp::ScoreIncrementDisable, CSharp::ScoreSet>(() => CSharp::ScoreInit.score);
	}

	[Fact]
	public void TimeClimbsEveryTimerWithinItsLimits()
	{
		GUIText text = Add<GUIText>("time");
		text.gameObject.AddComponent<CSharp::TimeSet>();
		CSharp::TimeIncrementTimer timer = text.gameObject.AddComponent<CSharp::TimeIncrementTimer>();
		timer.timer = 1;
		timer.LimitHigh = 3;
		text.gameObject.AddComponent<CSharp::TimeDraw>();
		Host.Run(1.5f);
		// Ticking once a second, the text reads 2 at 1.5 s and holds at LimitHigh 3 through the
		// later ticks; TimeInit then sets it to 0.
		Assert.Equal("2", text.text);
		Host.Run(2);
		Assert.Equal("3", text.text);
		Add<CSharp::TimeInit>("init");
		Host.Run(1);
		Assert.Equal("0", text.text);
	}

	[Fact]
	public void UnityAdsShowAnAdForTheGame()
	{
		Add<CSharp::unity_ads_init>("ads");
		Frame();
		Add<CSharp::unity_ads_call_ad>("ad");
		Frame();
		// Count looks for the full printed line, with the game id that unity_ads_init passed to
		// Initialize.
		Assert.Equal(1, Count("an ad is shown for game YOUR_UNITY_ADS_GAME_ID"));
	}

	[Fact]
	public void GameCenterSignsInAndCountsTheAchievements()
	{
		Add<CSharp::GameCenterInit>("game center");
		Frame();
		Assert.Equal(1, Count("Error: no achievements found"));
		// The platform stays signed in from the first init, so the unlock added next reports at
		// once and the second init loads one achievement.
		Add<CSharp::GameCenterAch1Unlock>("unlock");
		Add<CSharp::GameCenterInit>("game center");
		Frame();
		Assert.Equal(1, Count("Got 1 achievements"));
	}

	[Fact]
	public void AchievementsAreReportedOnceSignedIn()
	{
		Add<CSharp::GameCenterAch1Unlock>("unlock");
		Frame();
		Assert.Equal(1, Count("achievement report fail"));
		Add<CSharp::GameCenterInit>("game center");
		GameObject unlocks = new GameObject("unlocks");
		unlocks.AddComponent<CSharp::GameCenterAch1Unlock>();
		unlocks.AddComponent<CSharp::GameCenterAch2Unlock>();
		unlocks.AddComponent<CSharp::GameCenterAch3Unlock>();
		unlocks.AddComponent<CSharp::GameCenterAch4Unlock>();
		unlocks.AddComponent<CSharp::GameCenterAch5Unlock>();
		Frame();
		IAchievement[] reported = null;
		Social.LoadAchievements(achievements => reported = achievements);
		Assert.Equal(new[] { "exampleach1", "exampleach2", "exampleach3", "exampleach4", "exampleach5" }, reported.Select(achievement => achievement.id).OrderBy(id => id));
		Assert.All(reported, achievement => Assert.Equal(100, achievement.percentCompleted));
		Assert.Equal(5, Count("achievement report success"));
	}

	[Fact]
	public void LeaderboardGetsTheHighScoreOnStartAndOnDestroy()
	{
		PlayerPrefs.SetInt("HighScore", 15);
		Add<CSharp::GameCenterInit>("game center");
		Frame();
		GameObject report = Add<CSharp::SocialReport>("report").gameObject;
		GameObject button = Add<CSharp::GameCenterShowLeaderboard>("button").gameObject;
		Frame();
		button.SendMessage("OnMouseUp");
		Assert.Equal(1, Count("runnynoseachlb: 15"));
		PlayerPrefs.SetInt("HighScore", 25);
		// Destroying the report object sends it OnDestroy, which reports the new high score of 25.
		Object.Destroy(report);
		button.SendMessage("OnMouseUp");
		Assert.Equal(1, Count("runnynoseachlb: 25"));
	}

	[Fact]
	public void UpsightOpensTheAppAndRequestsContentOnItsLevels()
	{
		CSharp::UpsightInit init = Add<CSharp::UpsightInit>("upsight");
		init.loadAd1 = 3;
		init.loadAd2 = 6;
		Frame();
		init.gameObject.SendMessage("OnApplicationPause", true);
		Assert.Equal(1, Count("Upsight: app open"));
		init.gameObject.SendMessage("OnApplicationPause", false);
		Assert.Equal(2, Count("Upsight: app open"));
		// Level 4 triggers no request, while 6 and 3, the values of loadAd2 and loadAd1, trigger
		// one each, so the object survives the loads.
		Application.LoadLevel(4);
		Application.LoadLevel(6);
		Assert.Equal(1, Count("Upsight: content request for game_callad"));
		Application.LoadLevel(3);
		Assert.Equal(2, Count("Upsight: content request for game_callad"));
	}

	[Fact]
	public void DontDestroyKeepsItsObjectAcrossLevels()
	{
		Add<CSharp::dont_destroy>("kept");
		new GameObject("gone");
		// Only objects marked by DontDestroyOnLoad survive LoadLevel in this engine, so
		// dont_destroy must have marked its own object.
		Application.LoadLevel(1);
		Assert.NotNull(GameObject.Find("kept"));
		Assert.Null(GameObject.Find("gone"));
	}
}
