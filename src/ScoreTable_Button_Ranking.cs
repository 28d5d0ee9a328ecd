/*
 * Submits Controller.total to a leaderboard through the GoogleGPGS singleton, then opens that
 * leaderboard.
 */
using UnityEngine;

public class ScoreTable_Button_Ranking : MonoBehaviour
{

	public void Button ()
	{

		GoogleGPGS.Instance().SubmitScore("LEADERBOARD_ID_PLACEHOLDER", Controller.total);
		GoogleGPGS.Instance().ShowLeaderboard("LEADERBOARD_ID_PLACEHOLDER");
	}
}
