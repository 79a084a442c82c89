// Stand-in for the Unity player: loads the levels, fills each script's fields as its scene would,
// and plays one frame for each typed line.
using System;
using System.Drawing;
using System.Reflection;
using UnityEngine;

public static class Player {
	static readonly Type[] levels = { typeof(ActionMenu), typeof(AboutAction), typeof(popupRedes), typeof(instruc1), typeof(instruc2), typeof(instruc3), typeof(instruc2b) };
	static int level;
	static MonoBehaviour script;

	static void Main () {
		Load(0);
		for (string line; (line = Console.ReadLine()) != null && Frame(line) != "Quit"; ) {}
	}

	public static void Load (int index) {
		Application.loadedLevel = level = index;
		script = (MonoBehaviour)Activator.CreateInstance(levels[level]);
		int x = 0;
		// Each GUITexture field gets a 100-wide inset at x = 100, 200 and so on, in the order
		// GetFields returns them. A touch at inset X + 50 therefore hits only that button, whereas
		// in Unity these values come from the scene.
		foreach (FieldInfo field in levels[level].GetFields())
			field.SetValue(script, field.FieldType == typeof(GUITexture) ? new GUITexture { texture = new Texture { name = field.Name }, pixelInset = new RectangleF(x += 100, 0, 100, 100) }
				: field.FieldType == typeof(Texture) ? new Texture { name = field.Name } : (object)new AudioSource { clip = new AudioClip { name = field.Name } });
		Call("Start");
	}

	public static string Frame (string line) {
		string[] words = line.Split(' ');
		Input.touches = words.Length == 2 && levels[level].GetField(words[0])?.GetValue(script) is GUITexture button && Enum.TryParse(words[1], out TouchPhase phase)
			? new[] { new Touch { position = new PointF(button.pixelInset.X + 50, 50), phase = phase } } : new Touch[0];
		Input.held = line == "Escape" ? KeyCode.Escape : null;
		Call("Update");
		if (Application.loadedLevel != level) Load(Application.loadedLevel);
		string shown = "level " + level + " " + levels[level].Name + ":";
		foreach (FieldInfo f in levels[level].GetFields())
			if (f.GetValue(script) is GUITexture g) shown += " " + f.Name + "=" + (g.gameObject.activeSelf ? g.texture.name : "hidden");
		if (Application.quit) shown = "Quit";
		Console.WriteLine(shown);
		return shown;
	}

	static void Call (string name) {
		levels[level].GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);
	}
}
