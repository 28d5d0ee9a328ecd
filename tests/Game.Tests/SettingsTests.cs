/*
 * These tests drive the game's settings, config dialog, quit and Play Games code through helpers
 * inherited from Host. Each test builds objects, presses buttons or keys, runs frames, then checks
 * Controller's static fields, PlayerPrefs, the log and Engine. Several tests set values, call
 * Restart, start the game again, and check which values come back, so persistence is proven only
 * by what was saved before the restart.
 */
using UnityEngine;
using Xunit;

public class SettingsTests : Host
{
	[Fact]
	public void MusicSettingTogglesShowsAppliesAndLastsOverARestart()
	{
		GameObject controller = StartGame();
		Config_Button_Music music = Button<Config_Button_Music>();
		Config_Info_Music label = Add<Config_Info_Music>(Make("Label"));
		// Music is expected to be playing once these frames have run, before any button is
		// pressed.
		Frames();
		Assert.True(controller.GetComponent<AudioSource>().isPlaying);
		Press(music);
		Assert.Equal("OFF", Controller.music);
		Assert.False(controller.GetComponent<AudioSource>().isPlaying);
		Assert.Equal("OFF", label.text);
		// Reset is pressed before the restart, yet music still reads OFF afterwards, so the music
		// setting must outlive a progress reset.
		Press(Button<Config_Button_Reset>());

		Restart();
		controller = StartGame();
		// Running 4.1 seconds passes the point where StartTests expects MainMenu to load.
		Run(4.1f);
		Assert.Equal("OFF", Controller.music);
		Assert.False(controller.GetComponent<AudioSource>().isPlaying);
		Controller.music = "ON";
		// Music is set ON directly, so this component alone must start the audio again from the
		// static value.
		Make("Menu").AddComponent<MainMenu_CheckMusci>();
		Frames();
		Assert.True(controller.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void ConfigDialogOpensClosesAndResetsProgressAtOnce()
	{
		GameObject dialog = Prefab("Config");
		Button<Config_Button_Exit>(prefab: dialog);
		Button<Config_Button_Reset>(prefab: dialog);
		// Instantiating the wired prefab gives Unity's "(Clone)" suffix, which Count looks for.
		MainMenu_Button_Config open = Button<MainMenu_Button_Config>(b => b.config = dialog);
		Controller.totalAmount = 9000;
		Controller.Player05 = 1;
		Controller.level03 = 1;
		Controller.level08 = 1;
		Frames();

		Press(open);
		Frames();
		Assert.Equal(1, Count("Config(Clone)"));
		Assert.True(Controller.showingQuestion);
		// A second press while the dialog shows must not create another clone.
		Press(open);
		Assert.Equal(1, Count("Config(Clone)"));
		Press(GameObject.Find("Config_Button_Reset").GetComponent<Config_Button_Reset>());
		Assert.Equal(0, Controller.totalAmount);
		Assert.Equal(0, Controller.Player05);
		Assert.Equal(0, Controller.level03);
		Assert.Equal(0, Controller.level08);
		// After reset, Player01 reads 1 while the other progress fields read 0.
		Assert.Equal(1, Controller.Player01);
		// The -1 default tells a missing key from a saved zero, so these checks prove that reset
		// wrote the keys.
		Assert.Equal(0, PlayerPrefs.GetInt("TotalAmount", -1));
		Assert.Equal(0, PlayerPrefs.GetInt("Player05", -1));
		Assert.Equal(0, PlayerPrefs.GetInt("level08", -1));
		Press(GameObject.Find("Config_Button_Exit").GetComponent<Config_Button_Exit>());
		Assert.Equal(0, Count("Config(Clone)"));
		Assert.False(Controller.showingQuestion);

		Press(open);
		Frames();
		// Escape must close the dialog and clear showingQuestion just as the exit button does.
		Key(KeyCode.Escape);
		Assert.Equal(0, Count("Config(Clone)"));
		Assert.False(Controller.showingQuestion);
	}

	[Fact]
	public void QuitSavesEveryProgressKeyTheStartReads()
	{
		StartGame();
		Frames();
		Controller.totalAmount = 1234;
		Controller.Player06 = 1;
		Controller.level = 3;
		Controller.level07 = 1;
		Controller.gameMode03 = 1;
		Controller.music = "OFF";
		Press(Button<MainMenu_Button_Quit>());
		Assert.True(Engine.quit);

		Restart();
		StartGame();
		Frames();
		Assert.Equal(1234, Controller.totalAmount);
		Assert.Equal(1, Controller.Player06);
		Assert.Equal(3, Controller.level);
		Assert.Equal(1, Controller.level07);
		Assert.Equal(1, Controller.gameMode03);
		Assert.Equal("OFF", Controller.music);
	}

	[Fact]
	public void EscapeQuitsWithTheSameSaveButNotWhileAQuestionShows()
	{
		StartGame();
		Make("Quit").AddComponent<MainMenu_Button_Quit>();
		Frames();
		Controller.Player08 = 1;
		Controller.level10 = 1;
		// While showingQuestion is true, Escape must neither quit nor save, so Player08 still
		// reads the default 0.
		Controller.showingQuestion = true;
		Key(KeyCode.Escape);
		Assert.False(Engine.quit);
		Assert.Equal(0, PlayerPrefs.GetInt("Player08"));
		Controller.showingQuestion = false;
		Key(KeyCode.Escape);
		Assert.True(Engine.quit);

		Restart();
		StartGame();
		Frames();
		Assert.Equal(1, Controller.Player08);
		Assert.Equal(1, Controller.level10);
	}

	[Fact]
	public void PlayGamesSignsInOnceLogsItsEventsAndOpensItsScreens()
	{
		// The later checks search the log for "Fired" messages, and the last test expects none
		// when debugMode is not set.
		GoogleGPGSAgent.debugMode = true;
		GameObject listener = Make("GPGS");
		listener.AddComponent<GoogleGPGSListener>();
		GameObject copy = Make("GPGS copy");
		copy.AddComponent<GoogleGPGSListener>();
		Make("LoggedOut").AddComponent<GPGS_LoggedOut>();
		GameObject signIn = Make("SignIn");
		Add<GPGS_Button_LogIn>(signIn, b => { b.xSizeLandScape = 200; b.ySizeLandScape = 200; });
		signIn.AddComponent<GPGS_Button_LogIn_BKP>();
		Frames();
		// A destroyed Unity object compares as false, so the second listener must remove itself.
		Assert.False(copy);
		Assert.False(Controller.gpgsLogged);

		// The click point lies within the 200 by 200 landscape size set on the button.
		Click(100, 100);
		Assert.True(GoogleGPGS.Instance().signedIn);
		Assert.Contains("GoogleGPGSListener - OnUserLoggedIn() Fired.", log.ToString());
		Make("LoggedIn").AddComponent<GPGS_LoggedIn>();
		Frames();
		Assert.True(Controller.gpgsLogged);

		Press(Button<GPGS_Button_Achievements>());
		Assert.Contains("OnAchievementsDismissed() Fired.", log.ToString());
		Press(Button<GPGS_Button_LeaderBoard>());
		Assert.Contains("OnLeaderboardsDismissed() Fired.", log.ToString());

		// After MainMenu loads, the listener must survive while the SignIn object is gone.
		At("MainMenu");
		Assert.True(listener);
		Assert.Equal(0, Count("SignIn"));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void PlayGamesListenerStaysQuietOutsideDebugMode()
	{
		Make("GPGS").AddComponent<GoogleGPGSListener>();
		Frames();
		GoogleGPGS.Instance().Login();
		GoogleGPGS.Instance().ShowAchievements();
		Assert.DoesNotContain("Fired", log.ToString());
	}
}
