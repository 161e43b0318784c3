/// <summary>
/// Scores a point each frame while CubePlayer1 stays above height 4 and below 7, capped at 3000.
/// The score is shown through guiText.
/// </summary>
[System.Serializable]
public class ScoreTracker : UnityEngine.MonoBehaviour
{
	public int kills = 0;
	
	public string killText;
	
	public UnityEngine.GameObject CubePlayer1;
	
	public UnityEngine.GameObject Other;
	
	public ScoreTracker()
	{
		killText = (Boo.Lang.Runtime.RuntimeServices.op_Addition(kills, "Points"));
	}
	
	public void Update()
	{
		string h;
		if ((CubePlayer1.transform.position.y > 4.0f))
			if ((CubePlayer1.transform.position.y < 7.0f))
			{
				h = (Boo.Lang.Runtime.RuntimeServices.op_Addition(kills, "Points"));
				if ((kills < 3000))
					kills = checked(kills + 1);
				guiText.text = h;
			}
		// Once the score reaches 3000, this branch runs every frame: it sets the win text and
		// destroys Other.
		if ((kills == 3000))
		{
			guiText.text = "YOU WIN!!!";
			UnityEngine.Object.Destroy(Other, 0);
		}
	}
	
	public void Main()
	{
	}
	
}
