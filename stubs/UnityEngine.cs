// Stand-in for the Unity engine: what admobReklam calls, and a player doing the engine's part.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine {
	public class MonoBehaviour {
		internal static float time;
		internal static Dictionary<IEnumerator, float> waiting = new();

		/// <summary>
		/// Returns nothing here, unlike Unity, where StartCoroutine returns a Coroutine object.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			Step(routine);
		}

		internal static void Step (IEnumerator routine) {
			if(routine.MoveNext()){
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				waiting[routine] = time + (wait == null ? 0f : wait.seconds);
			} else {
				waiting.Remove(routine);
			}
		}
	}

	public static class Application {
		/// <summary>
		/// A settable field here, unlike Unity, where loadedLevelName is a read-only property.
		/// </summary>
		public static string loadedLevelName;
	}

	public static class Debug {
		public static void Log (object message) {
			System.Console.WriteLine(message);
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Player {
		static void Main (string[] args) {
			Application.loadedLevelName = args[0];
			typeof(admobReklam).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new admobReklam(), null);
			while(MonoBehaviour.waiting.Count > 0){
				Thread.Sleep(250);
				MonoBehaviour.time += 0.25f;
				foreach(IEnumerator routine in new List<IEnumerator>(MonoBehaviour.waiting.Keys)){
					if(MonoBehaviour.waiting[routine] <= MonoBehaviour.time){
						MonoBehaviour.Step(routine);
					}
				}
			}
		}
	}
}
