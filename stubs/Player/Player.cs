// Stands in for the Unity player that starts the game: makes a GameObject, with a Transform and a Renderer, for
// each script named on the command line, calls Start, then runs one frame of PlayerLoop for each line read: an
// empty line, "wait SECONDS", "click", "click SCRIPT" or "key NAME". It prints each position that moved; the
// stand-in prints what the scripts ask of the engine. It stops after Application.Quit or at the end of input.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

class Player {
	static int Main (string[] args) {
		var objects = new List<GameObject>();
		foreach (var name in args) {
			var script = Type.GetType(name + ", Assembly-CSharp");
			if (script == null)
				return Fail(name + " is no script of the game");
			objects.Add(new GameObject(name, typeof(Renderer), script));
		}
		PlayerLoop.Start();
		for (string line; Application.isPlaying && (line = Console.ReadLine()) != null;) {
			var positions = objects.Select(o => o.transform.position).ToArray();
			var words = line.Split(' ');
			var word = words.Length > 1 ? words[1] : null;
			var on = word == null ? null : GameObject.Find(word);
			if (line == "")
				PlayerLoop.Frame();
			else if (words[0] == "wait")
				PlayerLoop.Frame(wait: float.Parse(word));
			else if (words[0] == "key")
				PlayerLoop.Frame(key: word);
			else if (words[0] == "click" && (word == null || on != null))
				PlayerLoop.Frame(click: true, on: on);
			else
				return Fail(line + ": no such command, or no such script here");
			for (int i = 0; i < objects.Count; i++)
				if (!objects[i].transform.position.Equals(positions[i]))
					Console.WriteLine(objects[i].name + " at " + objects[i].transform.position);
		}
		return 0;
	}

	static int Fail (string message) {
		Console.Error.WriteLine(message);
		return 1;
	}
}
