// Plays the engine's part: builds the scene, then runs one frame for each line of standard input,
// with the keys named on that line held.
public static class Program
{
	public static void Main()
	{
		UnityEngine.GameObject player1 = new UnityEngine.GameObject("CubePlayer1");
		player1.AddComponent<WasdMover>();
		UnityEngine.GameObject player2 = new UnityEngine.GameObject("CubePlayer2");
		player2.AddComponent<IjklMover>();
		UnityEngine.GameObject axisCube = new UnityEngine.GameObject("AxisCube");
		axisCube.AddComponent<AxisMover>();
		axisCube.AddComponent<Rotate>();
		UnityEngine.GameObject newCube = new UnityEngine.GameObject("NewCube");
		newCube.AddComponent<NewBehaviourScript>();
		newCube.AddComponent<PassiveBehaviour>();
		UnityEngine.GameObject score = new UnityEngine.GameObject("Score");
		ScoreTracker tracker = score.AddComponent<ScoreTracker>();
		tracker.CubePlayer1 = player1;
		tracker.Other = player2;
		score.AddComponent<KillCounter>();
		UnityEngine.GameObject[] scene = { player1, player2, axisCube, newCube, score };
		UnityEngine.Time.deltaTime = 0.02f;
		UnityEngine.Screen.width = 800;

		string line;
		while ((line = System.Console.ReadLine()) != null)
		{
			UnityEngine.Input.heldKeys = new System.Collections.Generic.HashSet<string>(line.Split(' '));
			Send(scene, "Update");
			Send(scene, "OnGUI");
			foreach (UnityEngine.GameObject o in scene)
			{
				UnityEngine.Vector3 p = o.transform.position;
				System.Console.WriteLine(o.name + (o.destroyed ? " destroyed" : " at (" + p.x.ToString("0.##") + ", " + p.y.ToString("0.##") + ", " + p.z.ToString("0.##") + ")"));
			}
			System.Console.WriteLine("Score text: " + score.guiText.text);
		}
	}

	// Calls the named method on every script of each object that is not destroyed.
	static void Send(UnityEngine.GameObject[] scene, string method)
	{
		foreach (UnityEngine.GameObject o in scene)
			if (!o.destroyed)
				foreach (UnityEngine.MonoBehaviour script in o.components)
					script.GetType().GetMethod(method)?.Invoke(script, null);
	}
}
