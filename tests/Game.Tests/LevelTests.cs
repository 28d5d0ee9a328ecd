/*
 * Drives the level scripts through the test host: traffic and object spawners, the pause menu, the
 * score table, ads, visual effects and the placing tool. Each test builds its objects with Host
 * helpers, steps time with Frames or Run, and asserts on positions, counts of "(Clone)" objects,
 * static Controller fields and saved prefs. Host's constructor resets the engine and every static
 * field before each test, so values set on Controller here do not leak into the next test. Prefabs
 * are instantiated by the scripts, and their clones are found and counted by name.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Host
{
	/// <summary>
	/// Builds a car prefab shaped like Host.Vehicle, with a root "Car" and a child "Body" that
	/// holds the collider, audio and Vehicles. It is a prefab so that Emitter_Car can instantiate
	/// it, and its clones are counted as "Car(Clone)". Unlike Host.Vehicle, it leaves the crash
	/// effects unset.
	/// </summary>
	static GameObject CarPrefab()
	{
		GameObject car = Prefab("Car");
		GameObject body = Prefab("Body", car);
		body.AddComponent<Collider>();
		body.AddComponent<AudioSource>();
		body.AddComponent<Vehicles>();
		return car;
	}

	/// <summary>
	/// The GUIText is added before T, so T already finds it when it starts; FPSshow relies on this,
	/// and the NoText object in the effects test omits it.
	/// </summary>
	static GameObject Labelled<T>(string name) where T : Component, new()
	{
		GameObject o = Make(name);
		o.AddComponent<GUIText>();
		o.AddComponent<T>();
		return o;
	}

	/// <summary>
	/// The holder offers four lane x positions, from -1 on the left to 1 on the right.
	/// </summary>
	[Fact]
	public void TrafficSpawnsAheadInALaneAndLeavesOnceBehindThePlayer()
	{
		GameObject rider = Level();
		Transform root = rider.transform.parent;
		GameObject holder = Make("Holder");
		Add<Emitter_Holder>(holder, h => { h.position01 = -1; h.position02 = -0.4f; h.position03 = 0.4f; h.position04 = 1; });
		Add<Emitter_Car>(Make("Emitter", holder), e => e.vehicles = new[] { CarPrefab() });
		// By 3.1 s the holder must sit 60 units ahead of the root "Player" and on one of the four
		// lanes.
		Run(3.1f);
		Assert.Equal(root.position.z + 60, holder.transform.position.z, 3);
		Assert.Contains(holder.transform.position.x, new[] { -1, -0.4f, 0.4f, 1 });
		// No car exists yet at 3.9 s, but one does at 4.1 s, which brackets the first spawn time.
		Run(0.8f);
		Assert.Equal(0, Count("Car(Clone)"));
		Run(0.2f);
		Assert.Equal(1, Count("Car(Clone)"));
		Transform car = GameObject.Find("Car(Clone)").transform;
		float z = car.position.z;
		Frames();
		// One frame must move the car forward by 16/60 of a unit.
		Assert.Equal(z + 16 / 60f, car.position.z, 3);

		Player.accelerating = true;
		Run(4);
		// The Transform of a destroyed object tests false. The car must be gone within 4 s once
		// the player accelerates.
		Assert.False(car);
		Controller.crashed = true;
		int cars = Count("Car(Clone)");
		Run(5);
		// While Controller.crashed is set, the car count stays the same over 5 s, so cars neither
		// spawn nor leave.
		Assert.Equal(cars, Count("Car(Clone)"));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void LaneCountLimitsTheEmitterToTheRightHandLanes()
	{
		// As in the traffic test, the holder places itself from the object named Player, so a bare
		// one is enough here.
		Make("Player");
		Controller.lanes = 2;
		GameObject holder = Make("Holder");
		Add<Emitter_Holder>(holder, h => { h.position01 = -1; h.position02 = -0.4f; h.position03 = 0.4f; h.position04 = 1; });
		var seen = new System.Collections.Generic.HashSet<float>();
		// Sampling 60 times over 6 s should see every allowed lane. With lanes set to 2, only the
		// two right-hand positions, 0.4 and 1, may appear.
		for (int i = 0; i < 60; i++)
		{
			Run(0.1f);
			seen.Add(holder.transform.position.x);
		}
		Assert.Equal(new System.Collections.Generic.HashSet<float> { 0.4f, 1 }, seen);
	}

	[Fact]
	public void SpawnersPlaceTheirObjectsAndObjectsLeaveOnTime()
	{
		GameObject player = Make("Player");
		Controller.canPlay = true;
		Controller.gameMode = 1;
		GameObject single = Make("Single");
		single.transform.position = new Vector3(0.4f, 0, 20);
		Add<Car_Emitter_Single>(single, e => e.vehicles = new[] { Prefab("Truck") });
		GameObject detectors = Make("Detectors");
		detectors.AddComponent<Car_Emitter_Detectors>();
		GameObject creator = Make("Creator");
		Add<Object_Creator>(creator, c => { c.@object = new[] { Prefab("Barrier") }; c.intervalA = 1; c.intervalB = 1; });
		GameObject emitterHolder = Make("ObjectsHolder");
		Add<ObjectsEmitterHolder>(emitterHolder, h => h.distanceFromPlayer = 30);
		Add<ObjectsEmitter>(Make("Objects", emitterHolder), e => e.@object = new[] { Prefab("Cone") });
		GameObject coins = Make("Coins");
		Add<Coins_Emitter>(Make("CoinEmitter", coins), e => { e.money = new[] { Prefab("Coin") }; e.moneyQTY = 1; });
		GameObject passed = Make("Passed");
		passed.AddComponent<DestroyAfterSurpass>();
		GameObject timed = Make("Timed");
		Add<DestroyAfterSeconds>(timed, d => d.seconds = 2);
		GameObject moving = Make("Moving");
		Add<Objects_Speed>(moving, o => o.speed = 50);

		// After 0.2 s the single emitter at z 20 must have placed its truck 12 units ahead, at z
		// 32, in its own lane of 0.4.
		Run(0.2f);
		Transform truck = GameObject.Find("Truck(Clone)").transform;
		Assert.Equal(new Vector3(0.4f, 0, 32), truck.position);
		Run(0.8f);
		Assert.Equal(16, detectors.transform.position.z, 1);
		// After 1 s the object with speed 50 must be at z 10, the detectors at z 16, the creator
		// at z 10, and the objects holder at its distanceFromPlayer of 30 from a player at z 0.
		Assert.Equal(10, moving.transform.position.z, 1);
		Assert.Equal(10, creator.transform.position.z);
		Assert.Equal(30, emitterHolder.transform.position.z);
		Run(1.1f);
		Assert.True(Count("Barrier(Clone)") >= 1);
		Assert.True(Count("Cone(Clone)") >= 1);
		Assert.True(Count("Coin(Clone)") >= 1);
		// The cone clone takes the z of the holder it was emitted from.
		Assert.Equal(30, GameObject.Find("Cone(Clone)").transform.position.z);
		// At 2.1 s the surpass object still stands while the player has not passed it, but the
		// 2-second timed object is gone.
		Assert.True(passed);
		Assert.False(timed);

		// Moving the player to z 5, past the object at z 0, must remove it within one frame.
		player.transform.position = new Vector3(0, 0, 5);
		Frames();
		Assert.False(passed);

		int kept = 0;
		for (int i = 0; i < 90; i++)
		{
			GameObject maybe = Make("Maybe");
			maybe.AddComponent<Random_Appear>();
			Frames();
			if (maybe) kept++;
		}
		// Random_Appear keeps or removes each object on its first frame. The 55 to 85 range out of
		// 90 leaves room for the randomness.
		Assert.InRange(kept, 55, 85);
	}

	[Fact]
	public void EscapePausesThePlayResumesAndHomeLeavesThroughLoading()
	{
		GameObject rider = Level();
		Add<Timer>(Make("Timer"), t => t.truetime = 60);
		GameObject menu = Prefab("PauseMenu");
		// The play button is made as a child of the menu prefab, so it appears inside each
		// PauseMenu clone and is found there by name.
		Button<Pause_Button_Play>(prefab: menu);
		GameObject loadingHome = Prefab("LoadingHome");
		Add<Loading_Home>(loadingHome, l => l.showAds = Prefab("Ads"));
		Button<Pause_Button_Home>(b => b.loading_home = loadingHome, menu);
		Add<Pause>(Make("Pause"), p => p.pause = menu);
		// After 3.1 s play has begun, as the end of this test checks with canPlay.
		Run(3.1f);

		// Escape must pause everything at once: play is blocked, time scale and listener volume
		// drop to 0, and a single menu clone is shown.
		Key(KeyCode.Escape);
		Assert.True(Controller.paused);
		Assert.False(Controller.canPlay);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(1, Count("PauseMenu(Clone)"));
		float time = Timer.time, z = rider.transform.position.z;
		// A second of pause must leave both the timer and the rider's z unchanged.
		Run(1);
		Assert.Equal(time, Timer.time);
		Assert.Equal(z, rider.transform.position.z);

		Press(GameObject.Find("Pause_Button_Play").transform);
		Assert.False(Controller.paused);
		Assert.True(Controller.canPlay);
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(0, Count("PauseMenu(Clone)"));
		Run(0.5f);
		// After resuming, the timer counts down again.
		Assert.True(Timer.time < time);

		Key(KeyCode.Escape);
		// Pressing Home must restore the time scale within a frame and show the ads clone. The
		// load then passes through "Start", still current at 3.9 s, and reaches "MainMenu" by 4.1
		// s, with volume back at 1.
		Press(GameObject.Find("Pause_Button_Home").transform);
		Frames();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, Count("Ads(Clone)"));
		Run(3.9f);
		Assert.Equal("Start", Application.loadedLevelName);
		Run(0.2f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal(1, AudioListener.volume);

		// Escape on the pause menu leaves unpaused, so a race started from Location gives play.
		Level();
		Add<Pause>(Make("Pause"), p => p.pause = menu);
		Run(3.1f);
		Key(KeyCode.Escape);
		Key(KeyCode.Escape);
		// The second Escape closes the menu without loading a level, so the scene stays
		// "MainMenu".
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal(1, AudioListener.volume);
		At("Location");
		Make("Loading").AddComponent<Loading_Start>();
		// Loading_Start must reach "Level_01" within 6.1 s. The new level must then give play and
		// a time scale of 1 after 3.1 s, so no pause state carries over.
		Run(6.1f);
		Assert.Equal("Level_01", Application.loadedLevelName);
		Level();
		Add<Pause>(Make("Pause"), p => p.pause = menu);
		Run(3.1f);
		Assert.True(Controller.canPlay);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void ScoreTableCountsUpAddsTheRoundToTheCoinsAndGoesToTheNextLevel()
	{
		// The expected total is 500 + 1500 + 200 = 2200. Added to the saved 1000, it gives a
		// totalAmount of 3200.
		Controller.score = 500;
		Controller.distance = 1500;
		Controller.highSpeed = 200;
		Controller.totalAmount = 1000;
		Controller.level = 2;
		GameObject table = Make("Table");
		var score = Add<ScoreTable_Info_Score>(Make("Score", table));
		var distance = Add<ScoreTable_Info_Distance>(Make("Distance", table));
		var high = Add<ScoreTable_Info_HighSpeed>(Make("HighSpeed", table));
		// The AudioSource is added before ScoreTable_Info_Total so the script finds it when it
		// starts.
		Make("Total", table).AddComponent<AudioSource>();
		var total = Add<ScoreTable_Info_Total>(GameObject.Find("Total"));
		GameObject loading = Prefab("Loading");
		loading.AddComponent<Loading_Start>();
		var next = Button<ScoreTable_Button_Next>(b => b.loading = loading);
		// Within two frames the total and coins are already updated and saved, while the displayed
		// counters are still partway: distance at 700 to 720, score at 5 to 15.
		Frames(2);
		Assert.Equal(2200, Controller.total);
		Assert.Equal(3200, Controller.totalAmount);
		Assert.Equal(3200, PlayerPrefs.GetInt("TotalAmount"));
		Assert.InRange(distance.textCount, 700, 720);
		Assert.InRange(score.textCount, 5, 15);

		// After 3 s every counter has reached its final value (a few units over are allowed), and
		// the total reports that it has finished counting.
		Run(3);
		Assert.InRange(distance.textCount, 1500, 1505);
		Assert.InRange(high.textCount, 200, 205);
		Assert.Equal("500", score.text);
		Assert.Equal("2200", total.text);
		Assert.True(total.finishedCounting);

		// Next moves from level 2 to 3, unlocks and saves level03, and shows one loading clone.
		// That clone loads "Level_03", the name Host builds as "Level_" plus two digits.
		Press(next);
		Assert.Equal(3, Controller.level);
		Assert.Equal(1, Controller.level03);
		Assert.Equal(1, PlayerPrefs.GetInt("level03"));
		Assert.Equal(1, Count("Loading(Clone)"));
		Run(6.1f);
		Assert.Equal("Level_03", Application.loadedLevelName);
	}

	[Fact]
	public void ScoreTableRestartsHomesAndRanks()
	{
		GameObject ads = Prefab("Ads");
		ads.AddComponent<ShowAds>();
		GameObject restartLoading = Prefab("RestartLoading");
		Add<Loading_Restart>(restartLoading, l => l.showAds = ads);
		var restart = Button<ScoreTable_Button_Restart>(b => b.loading = restartLoading);
		Controller.level = 4;
		Frames();
		// Restarting level 4 must, within 1.1 s, set criminals to 4 and time to 100 and load an
		// interstitial. The scene becomes "Level_04" after the loading time.
		Press(restart);
		Run(1.1f);
		Assert.Equal(4, Controller.criminals);
		Assert.Equal(100, Controller.time);
		Assert.True(AdmobAd.Instance().interstitialLoaded);
		Run(6);
		Assert.Equal("Level_04", Application.loadedLevelName);
		// A ShowAds object in the new scene must show the loaded interstitial exactly once.
		Make("Ads").AddComponent<ShowAds>();
		Frames();
		Assert.Equal(1, AdmobAd.Instance().interstitialsShown);

		GameObject homeLoading = Prefab("HomeLoading");
		Add<Loading_Home>(homeLoading, l => l.showAds = Prefab("HomeAds"));
		GameObject home = Make("Home");
		// GUITexture.HitTest places the rect from the transform, here at the origin, so the inset
		// covers screen pixels 0 to 100 on both axes and a tap at (50, 50) hits it.
		Add<GUITexture>(home, g => g.pixelInset = new Rect(0, 0, 100, 100));
		Add<ScoreTable_Button_Home>(home, h => h.Loading = homeLoading);
		Controller.canPlay = true;
		Frames();
		Tap(new Vector2(50, 50));
		// Home must stop play and show one HomeLoading clone, then reach "MainMenu" within 4.1 s.
		Assert.False(Controller.canPlay);
		Assert.Equal(1, Count("HomeLoading(Clone)"));
		Run(4.1f);
		Assert.Equal("MainMenu", Application.loadedLevelName);

		GoogleGPGSAgent.debugMode = true;
		Make("Listener").AddComponent<GoogleGPGSListener>();
		Controller.total = 2200;
		var ranking = Button<ScoreTable_Button_Ranking>();
		Frames();
		// Before login, pressing Ranking must fail to submit, as the listener's log line shows.
		// After login, the same press must record 2200 as the best score and open and close the
		// leaderboards.
		Press(ranking);
		Assert.Contains("OnFailedToSubmitScore() Fired.", log.ToString());
		GoogleGPGS.Instance().Login();
		Press(ranking);
		Assert.Equal(2200, GoogleGPGS.Instance().BestScore("LEADERBOARD_ID_PLACEHOLDER"));
		Assert.Contains("OnLeaderboardsDismissed() Fired.", log.ToString());
	}

	[Fact]
	public void AdsLoadShowHideWhilePlayingAndRefreshEveryThirtySeconds()
	{
		Make("Load").AddComponent<Admob_Banner_Load>();
		Frames();
		// Banner_Load must show the banner within one frame.
		Assert.True(AdmobAd.Instance().bannerVisible);
		Make("Hide").AddComponent<Admob_Banner_Hide>();
		Run(1.1f);
		// Banner_Hide leaves the banner up while play is off, and hides it within 1 s once canPlay
		// is set.
		Assert.True(AdmobAd.Instance().bannerVisible);
		Controller.canPlay = true;
		Run(1);
		Assert.False(AdmobAd.Instance().bannerVisible);
		Controller.canPlay = false;
		Make("Show").AddComponent<Admob_Banner_Show>();
		Frames();
		Assert.True(AdmobAd.Instance().bannerVisible);

		Make("Refresh").AddComponent<Admob_Banner_Refresh>();
		Frames();
		// Loading a level does not stop the refresh. The banner must not refresh within 29 s, but
		// must refresh by 30.1 s.
		Application.LoadLevel("MainMenu");
		Run(29);
		Assert.DoesNotContain("banner refreshed", log.ToString());
		Run(1.1f);
		Assert.Contains("AdmobAd: banner refreshed", log.ToString());

		Make("Ads").AddComponent<ShowAds>();
		Frames();
		// Without a loaded interstitial, ShowAds shows nothing.
		Assert.Equal(0, AdmobAd.Instance().interstitialsShown);
		Make("Interstitial").AddComponent<Admob_Load_Interstitial>();
		Make("Ads").AddComponent<ShowAds>();
		Frames();
		Make("Ads").AddComponent<ShowAds>();
		Frames();
		// After the interstitial loader is added, two ShowAds objects together must lead to
		// exactly one interstitial shown.
		Assert.Equal(1, AdmobAd.Instance().interstitialsShown);
	}

	[Fact]
	public void BlinkingGrowingAndTimedEffectsAppearAndGo()
	{
		GameObject arrow = Make("Arrow");
		arrow.AddComponent<Renderer>();
		arrow.AddComponent<Arrow>();
		GameObject star = Make("Star");
		star.AddComponent<Star>();
		GameObject magnetStar = Make("MagnetStar");
		magnetStar.AddComponent<MagnetGUI_Star>();
		GameObject timed = Make("Timed");
		Add<destroyThisTimed>(timed, d => d.destroyTime = 1);
		GameObject hidden = Make("Hidden");
		hidden.SetActiveRecursively(false);
		Add<activateWithDelay>(Make("Activator"), a => a.activateThis = hidden);
		GameObject fps = Labelled<FPSshow>("Fps");
		GameObject noText = Make("NoText");
		noText.AddComponent<FPSshow>();

		// The star must be growing after 3 frames and be gone after 5. The magnet star must be
		// gone by a further 0.1 s.
		Frames(3);
		Assert.True(star.transform.localScale.x > 1);
		Frames(2);
		Assert.False(star);
		Run(0.1f);
		Assert.False(magnetStar);
		Run(0.5f);
		// By about 0.6 s the FPS label reads "60.00". The FPSshow without a GUIText must disable
		// itself and print its warning.
		Assert.Equal("60.00", fps.GetComponent<GUIText>().text);
		Assert.False(noText.GetComponent<FPSshow>().enabled);
		Assert.Contains("FramesPerSecond needs a GUIText component!", log.ToString());
		Run(0.5f);
		Assert.False(timed);
		Run(1.1f);
		// By about 2.2 s the arrow flag is set, the arrow's renderer is on, and the hidden object
		// is active. 0.3 s later the renderer must be off, and it stays off for the next 4 s.
		Assert.True(Controller.arrow);
		Assert.True(arrow.GetComponent<Renderer>().enabled);
		Assert.True(hidden.activeInHierarchy);
		Run(0.3f);
		Assert.False(arrow.GetComponent<Renderer>().enabled);
		Run(4);
		Assert.False(arrow.GetComponent<Renderer>().enabled);

		int flipped = 0;
		for (int i = 0; i < 20; i++)
		{
			GameObject o = Make("Flip");
			o.AddComponent<FlipObject>();
			Frames();
			// Each FlipObject mirrors x to -1 or leaves it on its first frame. The 4 to 16 range
			// out of 20 allows for randomness.
			if (o.transform.localScale.x == -1) flipped++;
		}
		Assert.InRange(flipped, 4, 16);

		GameObject emitter = Make("Skid");
		emitter.transform.position = new Vector3(1, 0, 5);
		GameObject mark = Prefab("Mark");
		mark.AddComponent<SkidMark>();
		Add<SkidEmitter>(emitter, s => s.skidMark = mark);
		// The skid mark clone must become a child of the emitter. Within 0.5 s its world z goes
		// from the emitter's 5 to 0.
		emitter.SendMessage("SkidMark");
		GameObject made = GameObject.Find("Mark(Clone)");
		Assert.Equal(emitter.transform, made.transform.parent);
		Run(0.5f);
		Assert.Equal(0, made.transform.position.z, 1);
	}

	[Fact]
	public void MovingAndTurningEffectsKeepTheirAxes()
	{
		Controller.canPlay = true;
		GameObject locked = Make("Locked");
		locked.AddComponent<LockAngles>();
		GameObject shadow = Make("Shadow");
		shadow.AddComponent<Shadow>();
		GameObject playerShadow = Make("PlayerShadow");
		playerShadow.AddComponent<PlayerShadow>();
		// All three angle-locking objects start tilted, so zeroing can be seen.
		foreach (GameObject o in new[] { locked, shadow, playerShadow }) o.transform.eulerAngles = new Vector3(20, 30, 40);
		GameObject turning = Make("Turning");
		Add<RotateObjects>(turning, r => r.angle = "Y");
		GameObject wheel = Make("Wheel");
		wheel.AddComponent<RotateWheels>();
		GameObject spinning = Make("Spinning");
		spinning.AddComponent<rotateThis>();
		GameObject rising = Make("Rising");
		rising.AddComponent<moveThis>();
		GameObject falling = Make("Falling");
		Add<moveThisAdvanced>(falling, m => m.translationSpeedY = 0);
		GameObject centred = Make("Centred");
		centred.transform.position = new Vector3(5, 2, 3);
		Add<CenterObject>(centred, c => c.centerPosition = 0.5f);
		GameObject particles = Make("Particles");
		Add<ParticleEmitter>(particles, p => { p.minSize = 0.5f; p.maxSize = 1; p.localVelocity = new Vector3(0, 1, 0); p.angularVelocity = 10; });
		Add<ParticleScale>(particles, p => p.particleScale = 2);

		Run(0.5f);
		// LockAngles and PlayerShadow zero all three angles. Shadow zeroes x and z but must keep
		// turning on y.
		Assert.Equal(Vector3.zero, locked.transform.eulerAngles);
		Assert.Equal(Vector3.zero, playerShadow.transform.eulerAngles);
		Assert.Equal(0, shadow.transform.eulerAngles.x, 3);
		Assert.Equal(0, shadow.transform.eulerAngles.z, 3);
		Assert.True(shadow.transform.eulerAngles.y > 1);
		// In 0.5 s, RotateObjects on "Y" reaches 80 degrees and rotateThis reaches 45 degrees on
		// x.
		Assert.Equal(80, turning.transform.eulerAngles.y, 0);
		// The ternary maps a wheel angle from either turning direction into 299 to 313 degrees. An
		// angle over 180 is kept as it is; one of 50, for example, becomes 310.
		Assert.InRange(wheel.transform.eulerAngles.x > 180 ? wheel.transform.eulerAngles.x : 360 - wheel.transform.eulerAngles.x, 299, 313.01f);
		Assert.Equal(45, spinning.transform.eulerAngles.x, 0);
		// moveThis must raise the object by 0.5 in 0.5 s. moveThisAdvanced must still drop the
		// object below -0.5 with translationSpeedY at 0.
		Assert.Equal(0.5f, rising.transform.position.y, 2);
		Assert.True(falling.transform.position.y < -0.5f);
		// CenterObject sets only x, to centerPosition, and keeps y 2 and z 3.
		Assert.Equal(new Vector3(0.5f, 2, 3), centred.transform.position);
		ParticleEmitter emitter = particles.GetComponent<ParticleEmitter>();
		// ParticleScale 2 doubles each emitter value once, not every frame, across 30 frames:
		// minSize 0.5 becomes 1, maxSize 1 becomes 2, velocity y 1 becomes 2, and angular velocity
		// 10 becomes 20.
		Assert.Equal(1, emitter.minSize);
		Assert.Equal(2, emitter.maxSize);
		Assert.Equal(2, emitter.localVelocity.y);
		Assert.Equal(20, emitter.angularVelocity);
	}

	[Fact]
	public void PlacingToolDropsTheSelectedPrefabWhereTheMouseRayHits()
	{
		AddMainCamera();
		GameObject ground = Make("Ground");
		// The ground box is centred at the origin and 2 deep, so its near face lies at z -1.
		Add<Collider>(ground, c => c.size = new Vector3(20, 20, 2));
		GUIText label = Add<GUIText>(Make("Label"));
		GameObject marker = Make("Marker");
		Add<Raycast>(Make("Tool"), r => { r.moveThis = marker; r.writeThis = label; r.createThis = new[] { Prefab("A"), Prefab("B"), Prefab("C") }; });
		Frames();
		Assert.Equal("0", label.text);

		Engine.SetMouse(new Vector3(960, 540, 0), true);
		Run(0.25f);
		// The mouse at screen centre (960, 540) gives a ray straight along +z from the camera at z
		// -10. In Raycast, near is (-1 - (-10)) / 1 = 9, so the hit point is (0, 0, -1), where
		// both the marker and the A clones land. Holding for 0.25 s must make 2 or 3 A clones.
		Assert.Equal(new Vector3(0, 0, -1), marker.transform.position);
		Assert.InRange(Count("A(Clone)"), 2, 3);
		Assert.Equal(new Vector3(0, 0, -1), GameObject.Find("A(Clone)").transform.position);
		Engine.SetMouse(new Vector3(960, 540, 0), false);

		Key(KeyCode.Space);
		// The label shows the selected prefab index. Space must select 1, the two DownArrow
		// presses must leave 2, and UpArrow must leave 0.
		Assert.Equal("1", label.text);
		Run(0.2f);
		Key(KeyCode.DownArrow);
		Run(0.2f);
		Key(KeyCode.DownArrow);
		Assert.Equal("2", label.text);
		Run(0.2f);
		Key(KeyCode.UpArrow);
		Assert.Equal("0", label.text);
	}
}
