/// <summary>
/// Moves this object by fixed steps while w, a, s, d or f are held. Each key is checked on its own,
/// so held keys add together.
/// </summary>
[System.Serializable]
public class WasdMover : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject other;
	
	public void Update()
	{
		// Steps are 0.3 per frame, not scaled by deltaTime, so distance per second depends on
		// frame rate. Holding w and d moves 0.3 forward and 0.3 right together.
		if (UnityEngine.Input.GetKey("w"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(0, 0, 0.3f);
		}
		
		if (UnityEngine.Input.GetKey("a"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(-0.3f, 0, 0);
		}
		
		if (UnityEngine.Input.GetKey("d"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(0.3f, 0, 0);
		}
		
		if (UnityEngine.Input.GetKey("s"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(0, 0, -0.3f);
		}
		
		// f lifts the object 0.7 per frame.
		if (UnityEngine.Input.GetKey("f"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(0, 0.7f, 0);
		}
		
	}
	
	public void Main()
	{
	}
	
}
