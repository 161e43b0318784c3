// Input, Time and the console are static, so the tests must not run side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	static T Attach<T>(params string[] heldKeys) where T : UnityEngine.MonoBehaviour, new()
	{
		// Input and Time are static, so each attach resets the held keys and deltaTime; 0.5 makes
		// each frame's step show plainly in the expected numbers.
		UnityEngine.Input.heldKeys = new System.Collections.Generic.HashSet<string>(heldKeys);
		UnityEngine.Time.deltaTime = 0.5f;
		return new UnityEngine.GameObject(typeof(T).Name).AddComponent<T>();
	}

	static void AssertPosition(UnityEngine.MonoBehaviour script, float x, float y, float z)
	{
		UnityEngine.Vector3 p = script.transform.position;
		// All three coordinates are compared with a 1e-5 tolerance, because float sums such as 0.3
		// are not exact.
		Xunit.Assert.Equal(new[] { x, y, z }, new[] { p.x, p.y, p.z }, (a, b) => System.Math.Abs(a - b) < 1e-5f);
	}

	/// <summary>
	/// Each row holds one key for each mover, and both are expected to land on the same position
	/// after a single Update.
	/// </summary>
	[Xunit.Theory]
	[Xunit.InlineData("w", "i", 0, 0, 0.3f)]
	[Xunit.InlineData("a", "j", -0.3f, 0, 0)]
	[Xunit.InlineData("s", "k", 0, 0, -0.3f)]
	[Xunit.InlineData("d", "l", 0.3f, 0, 0)]
	[Xunit.InlineData("f", "h", 0, 0.7f, 0)]
	public void KeyMoversStepEachFrame(string wasdKey, string ijklKey, float x, float y, float z)
	{
		WasdMover wasd = Attach<WasdMover>(wasdKey);
		wasd.Update();
		AssertPosition(wasd, x, y, z);
		IjklMover ijkl = Attach<IjklMover>(ijklKey);
		ijkl.Update();
		AssertPosition(ijkl, x, y, z);
	}

	[Xunit.Fact]
	public void AxisMoversMoveAxisTimesDeltaTimeTimesSpeed()
	{
		// Input.GetAxis turns "left" into Horizontal -1 and "up" into Vertical +1, so 2.5 is 1 ×
		// 0.5 deltaTime × a speed of 5.
		AxisMover axis = Attach<AxisMover>("left", "up");
		axis.Update();
		AssertPosition(axis, -2.5f, 0, 2.5f);
		NewBehaviourScript script = Attach<NewBehaviourScript>("left", "up");
		script.Update();
		AssertPosition(script, -2.5f, 0, 2.5f);
	}

	[Xunit.Fact]
	public void RotateAndPassiveBehaviourChangeNothing()
	{
		Rotate rotate = Attach<Rotate>("w", "f");
		rotate.Update();
		AssertPosition(rotate, 0, 0, 0);
		PassiveBehaviour passive = Attach<PassiveBehaviour>("w", "f");
		passive.Update();
		AssertPosition(passive, 0, 0, 0);
	}

	static ScoreTracker AttachScoreTracker(float height)
	{
		ScoreTracker tracker = Attach<ScoreTracker>();
		tracker.CubePlayer1 = new UnityEngine.GameObject("CubePlayer1");
		// Transform is a class and position is a field, so this assignment writes through to the
		// object the tracker reads.
		tracker.CubePlayer1.transform.position.y = height;
		tracker.Other = new UnityEngine.GameObject("CubePlayer2");
		return tracker;
	}

	/// <summary>
	/// Heights 4 and 7 score nothing, so both bounds are exclusive; at 5, two Updates give 2 kills
	/// but "1Points", since the text trails the count by one.
	/// </summary>
	[Xunit.Theory]
	[Xunit.InlineData(4f, 0, null)]
	[Xunit.InlineData(7f, 0, null)]
	[Xunit.InlineData(5f, 2, "1Points")]
	public void ScoreTrackerCountsOnlyStrictlyBetweenFourAndSeven(float height, int kills, string text)
	{
		ScoreTracker tracker = AttachScoreTracker(height);
		tracker.Update();
		tracker.Update();
		Xunit.Assert.Equal(kills, tracker.kills);
		Xunit.Assert.Equal(text, tracker.guiText.text);
	}

	[Xunit.Fact]
	public void ScoreTrackerWinsAt3000AndDestroysTheOtherPlayer()
	{
		ScoreTracker tracker = AttachScoreTracker(5);
		// After 2999 Updates the text still trails at 2998; two more reach 3000 kills, the win
		// text and the other player's destruction.
		for (int frame = 0; frame < 2999; frame++)
			tracker.Update();
		Xunit.Assert.Equal("2998Points", tracker.guiText.text);
		Xunit.Assert.False(tracker.Other.destroyed);
		tracker.Update();
		tracker.Update();
		Xunit.Assert.Equal(3000, tracker.kills);
		Xunit.Assert.Equal("YOU WIN!!!", tracker.guiText.text);
		Xunit.Assert.True(tracker.Other.destroyed);
	}

	[Xunit.Fact]
	public void KillCounterLabelsRaisesAndLogsOnEachGuiCall()
	{
		KillCounter counter = Attach<KillCounter>();
		UnityEngine.Screen.width = 800;
		System.IO.StringWriter output = new System.IO.StringWriter();
		// Label and Log write to the console, so it is captured for comparison; WriteLine ends
		// lines with Environment.NewLine, which the expected "\n" assumes.
		System.Console.SetOut(output);
		counter.kills = -1;
		counter.OnGUI();
		Xunit.Assert.Equal(-1, counter.kills);
		Xunit.Assert.Equal("", output.ToString());
		counter.kills = 0;
		counter.OnGUI();
		counter.OnGUI();
		Xunit.Assert.Equal(2, counter.kills);
		Xunit.Assert.Equal("Label at (700, 30): 0 Infidels Cleansed destroyed.\nQuit it!\nLabel at (700, 30): 1 Infidels Cleansed destroyed.\nQuit it!\n", output.ToString());
	}
}
