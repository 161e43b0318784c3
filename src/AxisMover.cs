/// <summary>
/// Moves this object each frame along its local x and z axes by the horizontal and vertical input
/// axes.
/// </summary>
[System.Serializable]
public class AxisMover : UnityEngine.MonoBehaviour
{
	public int speed = 5;
	
	public void Update()
	{
		// Multiplying by deltaTime makes speed units per second: full tilt at 5 covers 5 units per
		// second.
		float h = (UnityEngine.Input.GetAxis("Horizontal") * UnityEngine.Time.deltaTime * speed);
		float v = (UnityEngine.Input.GetAxis("Vertical") * UnityEngine.Time.deltaTime * speed);
		UnityEngine.Transform ownTransform = transform;
		ownTransform.Translate(h, 0, v);
	}
	
	public void Main()
	{
	}
	
}
