// Stand-in for the part of the Unity player that drives the game, for the host (example/ and tests/) only:
// it runs frames, holds and releases keys, and clears the scene and time between runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms.GameCenter;

namespace UnityEngine
{
	public static class Host
	{
		static int frame;
		static List<(MonoBehaviour owner, IEnumerator routine, int due)> routines = new List<(MonoBehaviour, IEnumerator, int)>();

		public static void Run(float seconds)
		{
			for (int frames = (int)Math.Round(seconds / Time.deltaTime); frames > 0; frames--)
			{
				Frame();
			}
		}

		public static void Hold(KeyCode key) => Input.held.Add(key);

		public static void Release(KeyCode key)
		{
			Input.held.Remove(key);
			Input.released.Add(key);
		}

		public static void Clear()
		{
			GameObject.scene.Clear();
			routines.Clear();
			frame = 0;
			Input.held.Clear();
			Input.released.Clear();
			Social.platform = new GameCenterPlatform();
		}

		// Runs a coroutine to its next yield: a WaitForSeconds resumes it after that much game time, anything else on the next frame.
		internal static void Resume(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				routines.Add((owner, routine, frame + (wait == null ? 1 : Math.Max(1, (int)Math.Ceiling(wait.seconds / Time.deltaTime - 0.001f)))));
			}
		}

		static void Frame()
		{
			frame++;
			foreach (MonoBehaviour behaviour in Behaviours().Where(behaviour => !behaviour.started))
			{
				behaviour.started = true;
				behaviour.Message("Start");
			}
			// Due coroutines resume before Update here; Unity resumes them after Update.
			foreach (var due in routines.FindAll(routine => routine.due <= frame))
			{
				routines.Remove(due);
				if (Live(due.owner))
				{
					Resume(due.owner, due.routine);
				}
			}
			foreach (string message in new[] { "Update", "LateUpdate", "OnGUI" })
			{
				foreach (MonoBehaviour behaviour in Behaviours().Where(behaviour => behaviour.started))
				{
					behaviour.Message(message);
				}
			}
			Input.released.Clear();
		}

		// The behaviours of the active objects, each looked at again when its turn comes.
		static IEnumerable<MonoBehaviour> Behaviours() => GameObject.scene.SelectMany(gameObject => gameObject.behaviours).ToList().Where(Live);

		static bool Live(MonoBehaviour behaviour) => behaviour && behaviour.gameObject.activeInHierarchy;
	}
}
