/// <summary>
/// Moves this object by fixed steps while i, j, k, l or h are held. Each key is checked on its own,
/// so held keys add together.
/// </summary>
[System.Serializable]
public class IjklMover : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject other;
	
	public void Update()
	{
		// Steps are 0.3 per frame, not scaled by deltaTime, so distance per second depends on
		// frame rate. Holding i and l moves 0.3 forward and 0.3 right together.
		if (UnityEngine.Input.GetKey("i"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(0, 0, 0.3f);
		}
		
		if (UnityEngine.Input.GetKey("j"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(-0.3f, 0, 0);
		}
		
		if (UnityEngine.Input.GetKey("l"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(0.3f, 0, 0);
		}
		
		if (UnityEngine.Input.GetKey("k"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(0, 0, -0.3f);
		}
		
		// h lifts the object 0.7 per frame.
		if (UnityEngine.Input.GetKey("h"))
		{
			UnityEngine.Transform ownTransform = transform;
			ownTransform.Translate(0, 0.7f, 0);
		}
		
	}
	
	public void Main()
	{
	}
	
}
