/// <summary>
/// Translates this object locally on x and z from the input axes, scaled by speed and frame time.
/// </summary>
[System.Serializable]
public class NewBehaviourScript : UnityEngine.MonoBehaviour
{
	public int speed = 5;
	
	public void Update()
	{
		// Axis value times deltaTime times speed gives a per-second rate, such as 0.5 × 5 = 2.5
		// units per second.
		float h = (UnityEngine.Input.GetAxis("Horizontal") * UnityEngine.Time.deltaTime * speed);
		float v = (UnityEngine.Input.GetAxis("Vertical") * UnityEngine.Time.deltaTime * speed);
		UnityEngine.Transform ownTransform = transform;
		ownTransform.Translate(h, 0, v);
	}
	
	public void Main()
	{
	}
	
}
