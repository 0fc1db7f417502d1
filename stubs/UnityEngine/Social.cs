// Stand-in for Game Center behind Unity's Social API, a sign-in service: a local player signs in at once,
// and achievements and leaderboard scores are kept in memory for the run.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

namespace UnityEngine
{
	public static class Social
	{
		internal static GameCenterPlatform platform = new GameCenterPlatform();

		public static ILocalUser localUser => platform;

		public static void LoadAchievements(Action<IAchievement[]> callback) => callback(platform.achievements.Select(achievement => (IAchievement)new Achievement(achievement.Key, achievement.Value)).ToArray());

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) => callback(platform.Report(platform.achievements, achievementID, progress));

		public static void ReportScore(long score, string board, Action<bool> callback) => callback(platform.Report(platform.boards, board, Math.Max(score, platform.boards.GetValueOrDefault(board))));

		/// <summary>
		/// Prints each board's stored score; Unity's Social.ShowLeaderboardUI opens the platform's
		/// leaderboard screen instead.
		/// </summary>
		public static void ShowLeaderboardUI()
		{
			foreach (KeyValuePair<string, long> board in platform.boards)
			{
				Console.WriteLine("Game Center leaderboard " + board.Key + ": " + board.Value);
			}
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate(Action<bool> callback);
	}

	public interface IAchievement
	{
		string id { get; }
		double percentCompleted { get; }
	}

	record Achievement(string id, double percentCompleted) : IAchievement;
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform : ILocalUser
	{
		bool authenticated;
		internal Dictionary<string, double> achievements = new Dictionary<string, double>();
		internal Dictionary<string, long> boards = new Dictionary<string, long>();

		/// <summary>
		/// Always reports success here; Unity's Game Center sign-in can fail and then passes false.
		/// </summary>
		public void Authenticate(Action<bool> callback)
		{
			authenticated = true;
			callback(true);
		}

		// Keeps a reported value only for a signed-in player.
		internal bool Report<T>(Dictionary<string, T> values, string id, T value)
		{
			if (authenticated)
			{
				values[id] = value;
			}
			return authenticated;
		}
	}
}
