/*
 * Seeds PlayerPrefs, restarts, and checks that the start scene loads the saved progress, plays
 * music, and opens MainMenu between 3.9 and 4.1 seconds.
 */
using UnityEngine;
using Xunit;

public class StartTests : Host
{
	[Fact]
	public void StartLoadsSavedProgressKeepsMusicAndOpensMainMenuAfterFourSeconds()
	{
		PlayerPrefs.SetInt("TotalAmount", 5000);
		PlayerPrefs.SetInt("Player03", 1);
		PlayerPrefs.SetInt("level04", 1);
		Restart();
		GameObject controller = StartGame();

		Run(3.9f);
		Assert.Equal("Start", Application.loadedLevelName);
		Assert.True(controller.GetComponent<AudioSource>().isPlaying);
		Assert.Equal(5000, Controller.totalAmount);
		Assert.Equal(1, Controller.Player03);
		Assert.Equal(1, Controller.level04);
		// A sleepTimeout of -1 is Unity's SleepTimeout.NeverSleep, so the start keeps the screen
		// awake.
		Assert.Equal(-1, Screen.sleepTimeout);

		Run(0.2f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.True(controller);
		Assert.Empty(Engine.errors);
	}
}
