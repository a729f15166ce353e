// Does the engine's part: builds the scene, wakes the scripts and runs frames.
using CnControls;
using UnityEngine;

var scene = new Scene();
// Fewer than two arguments, or text that is not a number, throws here before any frame runs.
CnInputManager.Axes["Horizontal"] = float.Parse(args[0]);
CnInputManager.Axes["Vertical"] = float.Parse(args[1]);
Time.deltaTime = 0.1f;
for (int frame = 0; frame < 5; frame++) {
	// Frames 0 and 1 run outside play mode and frames 2 to 4 inside it, so the output shows the
	// switch.
	GameManager.playMode = frame >= 2;
	scene.Send("Update");
	Console.WriteLine($"{scene.renderer.material.color} {scene.camera.enabled} {scene.ufo.transform.localEulerAngles} {scene.hum.pitch}");
	// Time advances after each frame, so frame n sees Time.time of about 0.1 × n, from 0 up to
	// 0.4.
	Time.time += Time.deltaTime;
}

public class Scene {
	public Renderer renderer = new();
	public Camera camera = new();
	public AudioSource hum = new();
	public UFOLean ufo = new();
	private MonoBehaviour[] scripts;

	public Scene() {
		var light = new LightRelay { relay = 1 };
		light.components.Add(renderer);
		var runInPlayMode = new RunInPlayMode();
		runInPlayMode.components.Add(camera);
		ufo.components.Add(hum);
		scripts = [light, runInPlayMode, ufo];
		// Every script gets Awake, in array order, before any script gets Start.
		Send("Awake");
		Send("Start");
	}

	public void Send(string message) {
		// A script that lacks the named method is skipped.
		foreach (var script in scripts) script.SendMessage(message);
	}
}
