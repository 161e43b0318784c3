/// <summary>
/// Draws a kill count label near the top right of the screen and raises the count on each GUI call.
/// </summary>
[System.Serializable]
public class KillCounter : UnityEngine.MonoBehaviour
{
	public int kills = 0;
	
	public void OnGUI()
	{
		// The text is built before the increment, so the label shows the count from before this
		// call.
		string h = (Boo.Lang.Runtime.RuntimeServices.op_Addition(kills, " Infidels Cleansed destroyed."));
		if ((!((kills < 0))))
		{
			kills = checked(kills + 1);
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 100, 30, 100, 20), h);
			UnityEngine.Debug.Log("Quit it!");
		}
	}
	
	public void Main()
	{
	}
	
}
