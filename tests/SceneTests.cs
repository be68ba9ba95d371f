/*
 * Each test builds a fresh scene with Program.BuildScene, sends mouse messages to named objects
 * and checks the state line of the next frame, the DrawTexture console output or the record's
 * rotation. xUnit makes a new instance per test, so the constructor resets handle.id and
 * disc.bandera before every test.
 */
using UnityEngine;
using Xunit;

// One class: the tests share static fields.
public class SceneTests
{
	public SceneTests()
	{
		handle.id = 0;
		disc.bandera = 0;
	}

	[Fact]
	public void CursorIsDrawnAtThePointerWhileOverDiscOrHandle()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Input.mousePosition = new Vector3(100, 200, 0);
		Send("OnMouseEnter", "disc", "handle");
		Send("OnMouseExit", "disc", "handle");
		// y is flipped from the pointer, so 600 minus 200 gives 400, and two identical lines are
		// expected across the two frames.
		var line = $"DrawTexture Rect {{ x = 100, y = {Screen.height - 200}, width = 48, height = 48 }}{Environment.NewLine}";
		Assert.Equal(line + line, output.ToString());
	}

	[Fact]
	public void TakingTheDiscArmsTheHandle()
	{
		Assert.StartsWith("id 0 disc there", Send("OnMouseDown", "handle"));
		Assert.StartsWith("id 0 disc gone", Send("OnMouseDown", "disc"));
		Assert.Equal(1, disc.bandera);
	}

	[Fact]
	public void HandlePlaysThenStopsTheRecordAndTheAnimatorsFollow()
	{
		Send("OnMouseDown", "disc");
		Assert.Matches("record shown .* sound playing idHandle 1 idNeedle 1 idDisco 1", Send("OnMouseDown", "handle"));
		Assert.Matches("record shown .* sound stopped idHandle 0 idNeedle 0 idDisco 0", Send("OnMouseDown", "handle"));
	}

	[Fact]
	public void RecordTurnsFourDegreesAroundYEachFrame()
	{
		Program.Frame(scene);
		Program.Frame(scene);
		// Two frames at four degrees each give a y of 8.
		Assert.Equal(new Vector3(0, 8, 0), scene["vinylrecord1"].transform.eulerAngles);
	}

	/// <summary>
	/// Sends the message to each named object in order, then runs one frame and returns its state
	/// line.
	/// </summary>
	string Send(string message, params string[] names)
	{
		foreach (var name in names)
			scene[name].SendMessage(message);
		return Program.Frame(scene);
	}

	readonly Dictionary<string, GameObject> scene = Program.BuildScene();
}
