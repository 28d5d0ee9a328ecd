/*
 * Drives the menu, selection, location and loading scripts through the shared Host helpers and
 * checks the scene they load, the objects they spawn and the values they leave in Controller and
 * PlayerPrefs. Each test builds its scene objects with Make, Prefab, Add or Button, runs frames,
 * then feeds input through Press, Tap, Click or Key. Controller's static fields act as the shared
 * state between the scripts and the assertions, so tests set them before the frames they affect.
 * Bikes and SetBikes prepare the eight previews that both bike step buttons need.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Host
{
	/// <summary>A bike preview prefab, tagged with its number, that keeps one preview named "Moto".</summary>
	static GameObject[] Bikes()
	{
		// Eight entries, one per bike; SetBikes reads indices 0 to 7, so a shorter array would
		// throw there.
		var bikes = new GameObject[8];
		for (int i = 0; i < 8; i++)
		{
			bikes[i] = Prefab("Bike");
			// Tags run from Bike1 to Bike8, so the tag of the object named Moto shows which bike
			// is on display.
			bikes[i].tag = "Bike" + (i + 1);
			bikes[i].AddComponent<Moto_Selection>();
		}
		return bikes;
	}

	/// <summary>
	/// Takes the button as dynamic so one helper can fill the same eight Player fields on both the
	/// left and the right step script.
	/// </summary>
	static void SetBikes(dynamic button, GameObject[] b)
	{
		button.Player_01 = b[0]; button.Player_02 = b[1]; button.Player_03 = b[2]; button.Player_04 = b[3];
		button.Player_05 = b[4]; button.Player_06 = b[5]; button.Player_07 = b[6]; button.Player_08 = b[7];
	}

	[Fact]
	public void SceneButtonsLoadTheNextPreviousAndNamedScenes()
	{
		// Walks a loop of scene changes: MainMenu to Selection to MainMenu, then Selection to
		// Location and back twice.
		At("MainMenu");
		Press(Button<Button_Next>());
		Assert.Equal("Selection", Application.loadedLevelName);
		Press(Button<Button_Back>());
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Press(Button<CheckIfAppIsInstalled>());
		Assert.Equal("Selection", Application.loadedLevelName);
		Press(Button<Selection_Button_Play>());
		Assert.Equal("Location", Application.loadedLevelName);
		Press(Button<Location_Button_Back>());
		Assert.Equal("Selection", Application.loadedLevelName);
		Press(Button<Selection_Button_Back>());
		Assert.Equal("MainMenu", Application.loadedLevelName);

		At("Location");
		Make("Back").AddComponent<Location_Button_Back>();
		Frames();
		// The back scripts also answer the Escape key once they have run a frame, and each lands
		// on the same scene as its pressed form.
		Key(KeyCode.Escape);
		Assert.Equal("Selection", Application.loadedLevelName);
		Make("Back").AddComponent<Selection_Button_Back>();
		Frames();
		Key(KeyCode.Escape);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		At("Selection");
		Make("Back").AddComponent<Button_Back>();
		Frames();
		Key(KeyCode.Escape);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void SceneButtonsHoldWhileAQuestionShows()
	{
		At("Selection");
		// While a question is open, none of the scene buttons nor Escape may leave Selection.
		Controller.showingQuestion = true;
		Press(Button<Button_Next>());
		Press(Button<Button_Back>());
		Press(Button<CheckIfAppIsInstalled>());
		Press(Button<Selection_Button_Play>());
		Make("Back").AddComponent<Button_Back>();
		Frames();
		Key(KeyCode.Escape);
		Assert.Equal("Selection", Application.loadedLevelName);
	}

	[Fact]
	public void HomeButtonsAnswerTheirTextureAndTheirCollider()
	{
		At("Selection");
		GameObject home = Make("Home");
		home.AddComponent<AudioSource>();
		Add<GUITexture>(home, g => g.pixelInset = new Rect(0, 0, 100, 100));
		home.AddComponent<Selection_Button_Home>();
		Frames();
		// The texture's pixel inset spans 0 to 100 on both axes, so a tap at x 150 misses and one
		// at (50, 50) hits.
		Tap(new Vector2(150, 50));
		Assert.Equal("Selection", Application.loadedLevelName);
		Tap(new Vector2(50, 50));
		Assert.Equal("MainMenu", Application.loadedLevelName);

		At("Location");
		AddMainCamera();
		home = Make("Home");
		home.AddComponent<AudioSource>();
		home.AddComponent<GUITexture>();
		home.AddComponent<Collider>();
		home.AddComponent<Location_Button_Home>();
		Frames();
		// The location home button is tested with a mouse press and a main camera present, with no
		// tap.
		Engine.SetMouse(new Vector3(960, 540, 0), true);
		Frames();
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void SpawnButtonsCreateTheirObjectsUnlessAQuestionShows()
	{
		At("MainMenu");
		GameObject loading = Prefab("Loading");
		GameObject gpgs = Prefab("Gpgs");
		Button<Button_Play>(b => b.loading = loading);
		Button<Location_Button_Play>(b => b.loading = loading);
		Button<MainMenu_Button_GPGS>(b => b.gpgs = gpgs);
		// With the question flag set, no Loading or Gpgs clone may appear; the same presses with
		// the flag cleared give two Loading clones (one from each play button) and one Gpgs clone.
		Controller.showingQuestion = true;
		foreach (var b in new Component[] { GameObject.Find("Button_Play").transform, GameObject.Find("Location_Button_Play").transform, GameObject.Find("MainMenu_Button_GPGS").transform }) Press(b);
		Assert.Equal(0, Count("Loading(Clone)") + Count("Gpgs(Clone)"));
		Controller.showingQuestion = false;
		foreach (var b in new Component[] { GameObject.Find("Button_Play").transform, GameObject.Find("Location_Button_Play").transform, GameObject.Find("MainMenu_Button_GPGS").transform }) Press(b);
		Assert.Equal(2, Count("Loading(Clone)"));
		Assert.Equal(1, Count("Gpgs(Clone)"));

		GameObject ads = Prefab("Ads");
		GameObject home = Make("Home");
		home.AddComponent<AudioSource>();
		Add<GUITexture>(home, g => g.pixelInset = new Rect(0, 0, 100, 100));
		Add<ButtonHome>(home, b => { b.ShowAds = ads; b.backGroundLoadingHome = loading; });
		GameObject restart = Make("Restart");
		restart.AddComponent<AudioSource>();
		Add<GUITexture>(restart, g => g.pixelInset = new Rect(200, 0, 100, 100));
		Add<ButtonRestart>(restart, b => b.backGroundLoading = loading);
		GameObject signIn = Make("SignIn");
		Add<GUITexture>(signIn, g => g.pixelInset = new Rect(400, 0, 100, 100));
		Add<GPGS_Button>(signIn, b => b.gpgs = gpgs);
		Frames();
		// Home at inset x 0 spawns the ad object and one more Loading clone (2 to 3); restart at x
		// 200 adds the fourth.
		Tap(new Vector2(50, 50));
		Assert.Equal(1, Count("Ads(Clone)"));
		Assert.Equal(3, Count("Loading(Clone)"));
		Tap(new Vector2(250, 50));
		Assert.Equal(4, Count("Loading(Clone)"));
		// Hovering over the sign-in texture sets its scale x to 0.06, and tapping it spawns a
		// second Gpgs clone and shrinks the scale to 0.
		Engine.SetMouse(new Vector3(450, 50, 0), true);
		Frames();
		Assert.Equal(0.06f, signIn.transform.localScale.x);
		Tap(new Vector2(450, 50));
		Assert.Equal(2, Count("Gpgs(Clone)"));
		Assert.Equal(0, signIn.transform.localScale.x);
	}

	[Fact]
	public void BikeStepsStayWithinOneToEightAndKeepOnePreview()
	{
		At("Selection");
		GameObject[] bikes = Bikes();
		Selection_Button_Right right = Button<Selection_Button_Right>(b => SetBikes(b, bikes));
		Selection_Button_Left left = Button<Selection_Button_Left>(b => SetBikes(b, bikes));
		Frames(2);
		// After start-up exactly one preview is named Moto, and it is bike 1.
		Assert.Equal(1, Count("Moto"));
		Assert.Equal("Bike1", GameObject.Find("Moto").tag);
		// Nine right presses from bike 1 stop at bike 8, so the step is clamped at the top; eight
		// left presses from 7 stop at 1.
		for (int i = 0; i < 9; i++) Press(right);
		Frames();
		Assert.Equal(8, Controller.Player);
		Assert.Equal(1, Count("Moto"));
		Assert.Equal("Bike8", GameObject.Find("Moto").tag);
		Press(left);
		Frames();
		Assert.Equal(7, Controller.Player);
		Assert.Equal("Bike7", GameObject.Find("Moto").tag);
		for (int i = 0; i < 8; i++) Press(left);
		Assert.Equal(1, Controller.Player);
		// With a question open, a right press leaves the bike at 1.
		Controller.showingQuestion = true;
		Press(right);
		Assert.Equal(1, Controller.Player);
	}

	[Fact]
	public void BikeScreenShowsOnlyAllowedStepsPricesAndCoins()
	{
		var left = Add<Selection_Button_Left_GUI>(Make("LeftGUI"));
		var right = Add<Selection_Button_Right_GUI>(Make("RightGUI"));
		var next = Add<Selection_Button_Next_GUI>(Make("NextGUI"));
		var price = Add<Selection_Info_Price>(Make("Price"));
		var coins = Add<Selection_Info_TotalAmount>(Make("Coins"));
		Controller.totalAmount = 4321;
		Frames(2);
		// At bike 1 there is no left step, while right and next are active and the price reads
		// 30000.
		Assert.False(left.buttonActive);
		Assert.True(right.buttonActive);
		Assert.True(next.buttonActive);
		Assert.Equal("30000", price.text);
		Assert.Equal("4321", coins.text);
		// At bike 8 right is off, and next stays off until Player08 marks the bike as owned.
		Controller.Player = 8;
		Frames();
		Assert.True(left.buttonActive);
		Assert.False(right.buttonActive);
		Assert.False(next.buttonActive);
		Assert.Equal("200000", price.text);
		Controller.Player08 = 1;
		Frames();
		Assert.True(next.buttonActive);

		// Landscape draws each step at its landscape rect, whatever the screen's width.
		GameObject[] bikes = Bikes();
		Controller.Player = 1;
		right.gameObject.AddComponent<AudioSource>();
		Add<Selection_Button_Right>(right.gameObject, b => SetBikes(b, bikes));
		right.xSizeLandScape = right.ySizeLandScape = 100;
		Click(50, 50);
		Assert.Equal(2, Controller.Player);
	}

	[Fact]
	public void PreviewHolderSpinsAndTurnsWithAOneFingerDrag()
	{
		GameObject holder = Make("Player_Object_Holder");
		holder.AddComponent<AudioSource>();
		holder.AddComponent<Player_Moto_Holder>();
		GameObject old = Make("Player_Object_Selection");
		GameObject preview = Make("Preview");
		preview.AddComponent<Player_Moto_Selection>();
		Run(1);
		Assert.Equal(holder.transform, preview.transform.parent);
		Assert.Equal("Player_Object_Selection", preview.name);
		Assert.False(old);
		Assert.Equal(10, holder.transform.eulerAngles.y, 1);

		for (int i = 0; i < 10; i++)
		{
			Engine.SetTouches(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(-1, 0) });
			Frames();
		}
		Assert.True(holder.GetComponent<AudioSource>().isPlaying);
		Assert.InRange(holder.transform.eulerAngles.y, 12, 30);
		Engine.SetTouches(new Touch { phase = TouchPhase.Ended });
		Frames();
		Assert.False(holder.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void BuyingABikeNeedsMoreCoinsThanItsPrice()
	{
		GameObject question = Prefab("Question");
		var buy = Script<Selection_Button_BuyNow>("Buy", b => { b.question = question; b.xSizeLandScape = 200; b.ySizeLandScape = 200; });
		// Bike 2 costs 40000: at exactly 40000 the question prefab opens and nothing is charged,
		// while at 40001 the bike is bought and 1 coin is left, so the balance must exceed the
		// price.
		Controller.Player = 2;
		Controller.totalAmount = 40000;
		Frames();
		Click(100, 100);
		Assert.Equal(1, Count("Question(Clone)"));
		Assert.Equal(40000, Controller.totalAmount);
		Assert.Equal(0, Controller.Player02);

		Controller.totalAmount = 40001;
		Click(100, 100);
		Assert.Equal(1, Controller.Player02);
		Assert.Equal(1, Controller.totalAmount);
		Frames();
		Assert.True(buy.buttonActive);
		// Once the bike is owned, a further click charges nothing, even with 90000 coins.
		Controller.totalAmount = 90000;
		Click(100, 100);
		Assert.Equal(90000, Controller.totalAmount);
	}

	[Fact]
	public void ChoosingACityTakesOnlyUnlockedOnesAndMovesTheHighlight()
	{
		var three = Button<Location_Button_Select>(b => b.level = 3);
		var highlight = Add<Selector_Location>(Make("Highlight"));
		var price = Add<Location_Info_Price>(Make("Price"), p => p.level = 3);
		Frames();
		// City 3 is listed at 40000.
		Assert.Equal("40000", price.text);
		// Pressing a locked city leaves level 1 selected and the highlight at the first city's x.
		Press(three);
		Assert.Equal(1, Controller.level);
		Assert.Equal(10.36f, highlight.xPositionLandScape);
		// Unlocking city 3 lets the press select it, and the highlight moves to that city's x
		// after a frame.
		Controller.level03 = 1;
		Press(three);
		Assert.Equal(3, Controller.level);
		Frames();
		Assert.Equal(328.16f, highlight.xPositionLandScape);

		// A second Location_Selection replaces the first: afterwards exactly one object is named
		// level and none is named First.
		Make("First").AddComponent<Location_Selection>();
		Frames();
		Make("Second").AddComponent<Location_Selection>();
		Frames(2);
		Assert.Equal(1, Count("level"));
		Assert.Equal(0, Count("First"));
	}

	[Fact]
	public void BuyingACityOpensTheQuestionOrTheVideoOfferWhenShort()
	{
		GameObject question = Prefab("Question");
		var buy = Script<Location_Button_BuyNow1>("Buy", b => { b.level = 2; b.question = question; b.xSizeLandScape = 200; b.ySizeLandScape = 200; });
		// City 2 costs 20000 and has the same strict rule: 20000 opens the question, while 25000
		// buys it and leaves 5000.
		Controller.totalAmount = 20000;
		Frames();
		Click(100, 100);
		Assert.Equal(1, Count("Question(Clone)"));
		Assert.Equal(0, Controller.level02);
		Controller.totalAmount = 25000;
		Click(100, 100);
		Assert.Equal(1, Controller.level02);
		Assert.Equal(5000, Controller.totalAmount);
		Frames();
		Assert.True(buy.buttonActive);

		GameObject video = Prefab("Video");
		GameObject touch = Make("TouchBuy");
		Add<GUITexture>(touch, g => g.pixelInset = new Rect(300, 0, 200, 200));
		// The touch buy is placed on two areas: a landscape rect around (400, 980) and a texture
		// inset around (400, 100).
		Add<Location_BuyNow>(touch, b => { b.rewardedVideo = video; b.xPositionLandScape = 300; b.yPositionLandScape = 880; b.xSizeLandScape = 200; b.ySizeLandScape = 200; });
		Controller.level = 3;
		Controller.totalAmount = 40000;
		Frames();
		// A click inside the landscape rect spawns nothing, while a tap on the texture does; with
		// 40000 against city 3's price the short balance opens the video offer.
		Click(400, 980);
		Assert.Equal(0, Count("Video(Clone)"));
		Tap(new Vector2(400, 100));
		Assert.Equal(1, Count("Video(Clone)"));
		Assert.Equal(0, Controller.level03);
		// At 50000 the tap buys city 3 and leaves 10000, so the price is 40000 and the balance
		// must exceed it.
		Controller.totalAmount = 50000;
		Tap(new Vector2(400, 100));
		Assert.Equal(1, Controller.level03);
		Assert.Equal(10000, Controller.totalAmount);
		Frames();
		// Once the city is owned, the button flag turns off.
		Assert.False(touch.GetComponent<Location_BuyNow>().button);
	}

	[Fact]
	public void GameModesAreBoughtSelectedAndShapeTheEmitters()
	{
		var select = Button<GameMode_Button_Select>(b => b.gameMode = 2);
		var buy = Script<GameMode_Button_BuyNow>("Buy", b => { b.gameMode = 2; b.xPositionLandScape = 1700; b.xSizeLandScape = 200; b.ySizeLandScape = 200; });
		var price = Add<GameMode_Info_Price>(Make("Price"), p => p.gameMode = 3);
		var highlight = Add<Selector_GameMode>(Make("Highlight"));
		Controller.gameMode = 1;
		Controller.totalAmount = 10000;
		Frames();
		// Mode 3 is listed at 12000.
		Assert.Equal("12000", price.text);
		// Selecting mode 2 before it is bought leaves mode 1 in place.
		Press(select);
		Assert.Equal(1, Controller.gameMode);
		// The buy rect starts at x 1700 and is 200 wide, so a click at x 1800 lands inside. Mode 2
		// costs 10000: at exactly 10000 the purchase is refused, and 10500 buys it with 500 left.
		Click(1800, 100);
		Assert.Equal(0, Controller.gameMode02);
		Assert.Equal(10000, Controller.totalAmount);
		Controller.totalAmount = 10500;
		Click(1800, 100);
		Assert.Equal(1, Controller.gameMode02);
		Assert.Equal(500, Controller.totalAmount);
		Press(select);
		Assert.Equal(2, Controller.gameMode);
		Frames();
		Assert.Equal(211.7f, highlight.xPositionLandScape);
		Assert.True(buy.buttonActive);

		GameObject coins = Make("Coins");
		Add<Coins_Emitter>(Make("Emitter", coins), e => e.money = new[] { Prefab("Coin") });
		GameObject times = Make("Times");
		Add<TimeEmitter>(Make("Emitter", times), e => e.money = new[] { Prefab("Clock") });
		// In mode 1 the coin emitter's parent survives and the time emitter's parent is destroyed.
		Frames(2);
		Assert.True(coins);
		Assert.False(times);
		// In mode 4 both parents are removed, including the coins object created under mode 1.
		Controller.gameMode = 4;
		times = Make("Times");
		Add<TimeEmitter>(Make("Emitter", times), e => e.money = new[] { Prefab("Clock") });
		Frames(2);
		Assert.False(coins);
		Assert.False(times);
		// In mode 3 the time emitter's parent is kept, and within 2.1 seconds it has dropped at
		// least one clock.
		Controller.gameMode = 3;
		times = Make("Times");
		Add<TimeEmitter>(Make("Emitter", times), e => e.money = new[] { Prefab("Clock") });
		Run(2.1f);
		Assert.True(times);
		Assert.True(Count("Clock(Clone)") >= 1);
	}

	[Fact]
	public void WatchingTheVideoClosesTheQuestionAndRewardsCoinsAfterTwoSeconds()
	{
		GameObject question = Make("Question");
		Controller.showingQuestion = true;
		GameObject reward = Prefab("Reward");
		reward.AddComponent<AudioSource>();
		reward.AddComponent<Reward>();
		var yes = Button<Question_WatchMovie_Button_Yes>(b => { b.unityAds = Prefab("Ad"); b.reward = reward; });
		// The yes button sits under the question object, so the assertion that the question is
		// gone checks that pressing it removes its parent.
		yes.transform.parent = question.transform;
		Controller.totalAmount = 100;
		Frames();
		Press(yes);
		Frames();
		Assert.False(Controller.showingQuestion);
		Assert.False(question);
		Assert.Equal(1, Count("Ad(Clone)"));
		// The reward lands between 1.9 and 2.1 seconds after the press: 100 coins becomes 4100, a
		// gain of 4000.
		Run(1.9f);
		Assert.Equal(100, Controller.totalAmount);
		Run(0.2f);
		Assert.Equal(4100, Controller.totalAmount);
	}

	[Fact]
	public void StartingARaceSetsTheTimeSavesAndLoadsTheLevelAfterSixSeconds()
	{
		At("Location");
		Controller.level = 3;
		Controller.totalAmount = 777;
		Controller.Player04 = 1;
		Controller.criminals = 0;
		Make("Loading").AddComponent<Loading_Start>();
		var time = Add<Loading_Info_Time>(Make("Time"));
		var criminals = Add<Loading_Info_Criminals>(Make("Criminals"));
		var levelTime = Add<LevelShow_Info_Time>(Make("LevelTime"));
		var levelName = Add<LevelShow_Info_Level>(Make("LevelName"));
		var levelInfo = Add<Level_Info>(Make("LevelInfo"));
		var levelCriminals = Add<LevelShow_Info_Criminals>(Make("LevelCriminals"));
		// For level 3 the loading screen sets 90 seconds and 3 criminals, shows time with an s
		// suffix on one label and without it on another, and writes the coins, the owned bike and
		// the level to PlayerPrefs.
		Frames(2);
		Assert.Equal(90, Controller.time);
		Assert.Equal("90s", time.text);
		Assert.Equal("90", levelTime.text);
		Assert.Equal("3", levelName.text);
		Assert.Equal("3", levelInfo.text);
		Assert.Equal("3", criminals.text);
		Assert.Equal("3", levelCriminals.text);
		Assert.Equal(777, PlayerPrefs.GetInt("TotalAmount"));
		Assert.Equal(1, PlayerPrefs.GetInt("Player04"));
		Assert.Equal(3, PlayerPrefs.GetInt("level"));
		// The level scene loads between 5.9 and 6.1 seconds after start; its name is Level_
		// followed by the two-digit level.
		Run(5.9f);
		Assert.Equal("Location", Application.loadedLevelName);
		Run(0.2f);
		Assert.Equal("Level_03", Application.loadedLevelName);

		// After a won round the count is the level's again, and the last takedown completes it.
		Level();
		Run(3.1f);
		// Each criminal needs 11 hits, and the count drops by one per takedown from 3 to 0;
		// complete stays false until the last one.
		for (int i = 3; i > 0; i--)
		{
			Assert.False(Controller.complete);
			GameObject criminal = Vehicle("Criminal");
			Frames();
			Shoot(criminal, 11);
			Assert.Equal(i - 1, Controller.criminals);
		}
		Assert.True(Controller.complete);
	}

	[Fact]
	public void LevelZeroStartsTheFirstLevel()
	{
		Controller.level = 0;
		Make("Loading").AddComponent<Loading_Start>();
		// Level 0 loads Level_01 and sets Controller.level to 1, but the saved level is 0; the -1
		// default shows that the key was written.
		Run(6.1f);
		Assert.Equal("Level_01", Application.loadedLevelName);
		Assert.Equal(1, Controller.level);
		Assert.Equal(0, PlayerPrefs.GetInt("level", -1));
	}
}
