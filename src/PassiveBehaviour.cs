/// <summary>
/// Component whose Update and Main bodies are both empty.
/// </summary>
[System.Serializable]
public class PassiveBehaviour : UnityEngine.MonoBehaviour
{
	public void Update()
	{
	}
	
	public void Main()
	{
	}
	
}
