// Stands in for Unity's player loop, which the player (stubs/Player) and the tests drive: Start goes once to each
// script, then each frame moves Time.time on by a fixed step (plus any wait), sets that frame's key and mouse
// button, sends OnMouseDown to a clicked object, then Update and OnGUI to every script that has them.
namespace UnityEngine {
	public static class PlayerLoop {
		const float step = 0.02f;

		// The engine's state is static, as Unity's is: this clears it, for a test.
		public static void Reset () {
			GameObject.all.Clear();
			Time.time = 0;
			Application.isPlaying = true;
		}

		public static void Start () => Send("Start");

		public static void Frame (float wait = 0, string key = null, bool click = false, GameObject on = null) {
			// Fixed 0.02 s per frame, unlike Unity's real frame time.
			Time.time += step + wait;
			Input.key = key;
			Input.mouseDown = click || on != null;
			on?.SendMessage("OnMouseDown");
			Send("Update");
			Send("OnGUI");
		}

		static void Send (string methodName) {
			foreach (var gameObject in GameObject.all)
				gameObject.SendMessage(methodName);
		}
	}
}
