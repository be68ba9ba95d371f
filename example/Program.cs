// Does the Unity player's part.
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Each input line is either "mouse x y", which sets the pointer, or "message name", which
	/// sends that message to the named object; any line, even one matching neither form, then runs
	/// one frame and prints its state line.
	/// </summary>
	public static void Main()
	{
		var scene = BuildScene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ');
			if (words[0] == "mouse")
				Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
			else if (words.Length == 2 && scene.TryGetValue(words[1], out var target) && target)
				target.SendMessage(words[0]);
			Console.WriteLine(Frame(scene));
		}
	}

	public static Dictionary<string, GameObject> BuildScene()
	{
		var scene = new Dictionary<string, GameObject>();
		foreach (var name in new[] { "disc", "vinylrecord1", "handle", "needle" })
			scene[name] = new GameObject();
		var cursor = new Texture2D();
		var record = scene["vinylrecord1"];
		var theDisc = scene["disc"].AddComponent<disc>();
		theDisc.MyDisc = scene["disc"];
		theDisc.myCursor = cursor;
		record.AddComponent<Renderer>().enabled = false;
		record.AddComponent<Animator>();
		record.AddComponent<PlayDisc>();
		record.AddComponent<RecordSpin>();
		scene["handle"].AddComponent<Animator>();
		scene["handle"].AddComponent<AudioSource>();
		var theHandle = scene["handle"].AddComponent<handle>();
		theHandle.vinylrecord1 = record;
		theHandle.myCursor = cursor;
		scene["needle"].AddComponent<Animator>();
		scene["needle"].AddComponent<needle>();
		// Start goes out only after every object has all its components.
		foreach (var sceneObject in scene.Values)
			sceneObject.SendMessage("Start");
		return scene;
	}

	public static string Frame(Dictionary<string, GameObject> scene)
	{
		// Update reaches every live object before any OnGUI runs, and destroyed objects are
		// skipped for both.
		foreach (var message in new[] { "Update", "OnGUI" })
			foreach (var sceneObject in scene.Values)
				if (sceneObject)
					sceneObject.SendMessage(message);
		var record = scene["vinylrecord1"];
		// A destroyed disc reads as "gone", and Animator parameters that were never set read as 0.
		return $"id {handle.id} disc {(scene["disc"] ? "there" : "gone")} record {(record.GetComponent<Renderer>().enabled ? "shown" : "hidden")} y {record.transform.eulerAngles.y}"
			+ $" sound {(scene["handle"].GetComponent<AudioSource>().isPlaying ? "playing" : "stopped")} idHandle {scene["handle"].GetComponent<Animator>().GetInteger("idHandle")}"
			+ $" idNeedle {scene["needle"].GetComponent<Animator>().GetInteger("idNeedle")} idDisco {record.GetComponent<Animator>().GetInteger("idDisco")}";
	}
}
