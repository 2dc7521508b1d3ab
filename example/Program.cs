// Plays the engine's part for the store page.
using System;
using System.Reflection;
using UnityEngine;

public class Program {

	/// <summary>
	/// Static so that State and the tests can read the page built by the latest run.
	/// </summary>
	public static Storepage1 page;

	public static void Main(string[] args) {
		// The first argument is the screen size: "1600x960" sets width 1600 and height 960.
		Screen.width = int.Parse(args[0].Split('x')[0]);
		Screen.height = int.Parse(args[0].Split('x')[1]);
		// The second argument names the calling scene; any other value leaves both flags false.
		MenuNew.fromMenu = args[1] == "Menu";
		MenuNew.fromTrainSelection = args[1] == "TrainSelection";
		page = new GameObject().AddComponent<Storepage1>();
		page.ScreenWidth = 800;
		page.ScreenHeight = 480;
		// All insets below are given in the 800 by 480 layout set just above.
		page.first = Texture(0, 0, 800, 480).gameObject;
		page.second = Texture(0, 0, 800, 480).gameObject;
		// GetScreenRect counts position.x in whole screen widths, so 1 places the second page one
		// screen width to the right of the first.
		page.second.transform.position.x = 1;
		page.leftarrow = Texture(0, 240, 80, 80);
		page.rightarrow = Texture(720, 240, 80, 80);
		page.close = Texture(720, 400, 80, 80);
		page.moregames = Texture(300, 0, 200, 80);
		// Texture parents this under the page too, so page must be assigned before this line.
		moregamesBtn button = Texture(0, 400, 80, 80).gameObject.AddComponent<moregamesBtn>();
		Call(page, "Start");
		// Each further argument is one click as "x,y" in screen pixels; the press stays set only
		// while both Update calls run.
		for (int i = 2; i < args.Length; i++) {
			string[] xy = args[i].Split(',');
			Input.mousePosition = new Vector3 { x = int.Parse(xy[0]), y = int.Parse(xy[1]) };
			Input.pressed = true;
			Call(page, "Update");
			Call(button, "Update");
			Input.pressed = false;
			Console.WriteLine(args[i] + ": " + State());
		}
	}

	public static string State() {
		return "pages " + page.first.transform.position.x + " " + page.second.transform.position.x
			+ ", level " + Application.loadedLevelName + ", url " + Application.openedURL + ", oldgames " + PlayerPrefs.GetString("oldgames");
	}

	static GUITexture Texture(float x, float y, float width, float height) {
		GUITexture texture = new GameObject().AddComponent<GUITexture>();
		texture.transform.parent = page.transform;
		texture.pixelInset = new Rect(x, y, width, height);
		return texture;
	}

	static void Call(MonoBehaviour script, string method) {
		// Only private instance methods are found; a missing name gives null and Invoke then
		// throws.
		script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
	}
}
