// The start: plays the engine's part for a scene with the character and TutGui in it.
using System;
using UnityEngine;

public class Scene {
	static void Main() {
		GameObject character = new GameObject("2D Character");
		TutGui tutGui = new TutGui();
		tutGui.gui1 = new GameObject("gui1");
		tutGui.gui2 = new GameObject("gui2");
		tutGui.gui3 = new GameObject("gui3");
		tutGui.gui4 = new GameObject("gui4");
		for (Time.time = 0; Time.time < 14; Time.time += 0.5f) {
			character.transform.position.x = Time.time;
			character.transform.position.y = Time.time;
			tutGui.Frame();
		}
		foreach (GameObject popup in GameObject.scene) {
			if (popup.name.EndsWith("(Clone)")) Console.WriteLine(popup.name + " at " + popup.transform.position);
		}
	}
}
