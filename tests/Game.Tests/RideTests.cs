/*
 * Exercises the in-race scripts on a level built by the shared Level helper: control buttons, HUD
 * readouts, cameras, road segments, start messages, pickups, weapon, vehicles and the end-of-round
 * banners. Each test spawns objects, then advances simulated time with Run or Frames and feeds
 * input through Hold, Release, Click, Touch and Shoot. Controller, Player and Timer statics are
 * the shared state that the scripts write and the assertions read. Gui builds the on-screen
 * buttons that several tests press by coordinates.
 */
using UnityEngine;
using Xunit;

public class RideTests : Host
{
	/// <summary>
	/// Builds a GUI button with a 200 by 200 landscape rect at the given x and y 0, so a press at x
	/// + 100, y 100 hits its centre. The fields are set through dynamic, which makes any T without
	/// these four fields fail at run time.
	/// </summary>
	static T Gui<T>(string name, float x) where T : MonoBehaviour, new()
	{
		GameObject o = Make(name);
		o.AddComponent<AudioSource>();
		return Add<T>(o, b =>
		{
			dynamic d = b;
			d.xPositionLandScape = x;
			d.yPositionLandScape = 0f;
			d.xSizeLandScape = 200f;
			d.ySizeLandScape = 200f;
		});
	}

	[Fact]
	public void ControlButtonsDriveTheBikeAndTheReadoutsFollowItsSpeed()
	{
		GameObject rider = Level();
		Transform root = rider.transform.parent;
		Gui<Button_Accelerate>("Accelerate", 0);
		Gui<Button_Brake>("Brake", 300);
		Gui<Button_Turn_Right>("Right", 600);
		Gui<Button_Turn_Left>("Left", 900);
		GUIText distance = Add<GUIText>(Make("Distance"));
		distance.gameObject.AddComponent<Controller_Distance>();
		GUIText high = Add<GUIText>(Make("HighSpeed"));
		high.gameObject.AddComponent<Controller_HighSpeed>();
		Transform holder = Make("Holder").transform;
		holder.position = new Vector3(-0.4f, 0, 0);
		holder.gameObject.AddComponent<Controller_HighSpeed_Holder>();

		// Play stays locked until between 2.9 and 3.1 seconds, and the bike does not move before
		// then; at unlock the speed equals the player's set speed.
		Run(2.9f);
		Assert.False(Controller.canPlay);
		Assert.Equal(0, root.position.z);
		Run(0.2f);
		Assert.True(Controller.canPlay);
		Assert.Equal(Controller.Player_speed, Controller.speed);

		// Holding accelerate for 2 seconds reaches about 40, and by 5 seconds speed is capped at
		// 60. The high-speed holder moves from x -0.4 to 0.5.
		Hold(100, 100);
		Run(2);
		Assert.InRange(Controller.speed, 39, 41);
		Run(3);
		Assert.Equal(60, Controller.speed);
		Assert.True(Controller.highSpeed > 0);
		Assert.Equal(0.5f, holder.position.x);
		Release();
		Frames(2);

		// Braking for 4 seconds brings 60 down to 0, and releasing the brake does not bring speed
		// back.
		Hold(400, 100);
		Run(4);
		Assert.Equal(0, Controller.speed);
		Release();
		Frames(2);
		Assert.Equal(0, Controller.speed);

		// Turning right covers about 1 unit in 0.5 seconds and stops at x 1.5; turning left for
		// 3.5 seconds stops at -1.5, so the lane is clamped to plus or minus 1.5.
		Hold(700, 100);
		Run(0.5f);
		Assert.InRange(root.position.x, 0.9f, 1.1f);
		Run(1);
		Assert.Equal(1.5f, root.position.x);
		Release();
		Hold(1000, 100);
		Run(3.5f);
		Assert.Equal(-1.5f, root.position.x);

		// Distance tracks the bike's z to within 1 unit, and both labels round with F0.
		Assert.InRange(root.position.z, Controller.distance - 1, Controller.distance + 1);
		Assert.Equal(Controller.distance.ToString("F0") + "m", distance.text);
		Assert.Equal(Controller.highSpeed.ToString("F0"), high.text);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void HudShowsDistanceHighSpeedScoreAndCriminalsWhilePlaying()
	{
		var distance = Add<GamePlay_Info_Distance>(Make("Distance"));
		var high = Add<GamePlay_Info_HighSpeed>(Make("HighSpeed"));
		var score = Add<GamePlay_Info_Score>(Make("Score"));
		var times = Add<GamePlay_Info_Times>(Make("Times"));
		var criminals = Add<GamePlay_Info_Criminals>(Make("Criminals"));
		GUIText newScore = Add<GUIText>(Make("NewScore"));
		newScore.gameObject.AddComponent<Controller_Score_New>();
		Controller.speed = 40;
		Controller.score = 70;
		Controller.criminals = 3;
		Run(1);
		// Distance does not grow until canPlay is set; after that it adds speed times seconds: 40
		// for one second, then 50 for the next, giving 90m.
		Assert.Equal("0m", distance.text);
		Assert.Null(newScore.text);
		Controller.canPlay = true;
		Run(1);
		Assert.Equal("40m", distance.text);
		Assert.Equal("0", high.text);
		Controller.speed = 50;
		Run(1);
		Assert.Equal("90m", distance.text);
		Assert.Equal("50", high.text);
		Assert.Equal("70", score.text);
		Assert.Equal("70", newScore.text);
		Assert.Equal("1", times.text);
		Assert.Equal("3", criminals.text);
		// A crash freezes the distance, and the new-score label keeps 70 even though the score
		// changes to 80.
		Controller.crashed = true;
		Controller.score = 80;
		Run(1);
		Assert.Equal("90m", distance.text);
		Assert.Equal("70", newScore.text);
	}

	[Fact]
	public void CamerasFollowTheRiderAndTheRoadStreamsAhead()
	{
		GameObject rider = Level();
		Transform root = rider.transform.parent;
		Transform ahead = Make("Ahead").transform;
		Add<FollowPlayer>(ahead.gameObject, f => f.distanceFromPlayer = 10);
		Transform camera = Make("Camera").transform;
		Add<SmoothFollow>(camera.gameObject, s => { s.target = rider.transform; s.distance = 1.54f; });
		Transform fixedCamera = Make("FixedCamera").transform;
		Add<MainCamera>(fixedCamera.gameObject, m => { m.x_Landscape = 1; m.y_Landscape = 2; m.z_Landscape = -3; });
		Transform view = Make("ViewPoint", rider).transform;
		view.gameObject.AddComponent<ViewPoint>();

		GameObject segment = Make("City");
		segment.transform.position = new Vector3(0, 0, 100);
		GameObject creator = Make("Creator", segment);
		creator.AddComponent<Collider>();
		Add<Level_Creator>(creator, c => c.city = Prefab("City"));
		GameObject destructor = Make("Destructor", segment);
		destructor.AddComponent<Level_Destructor>();

		Frames();
		Player.accelerating = true;
		Run(3.5f);
		// The ahead marker keeps exactly 10 units in front of the bike's root on z, and the fixed
		// camera sits at its landscape coordinates.
		Assert.Equal(root.position.z + 10, ahead.position.z, 3);
		Assert.Equal(new Vector3(1, 2, -3), fixedCamera.position);
		Assert.True(camera.position.z < rider.transform.position.z);
		// While accelerating, the follow distance grows from the set 1.54 to about 2.
		Assert.InRange(camera.GetComponent<SmoothFollow>().distance, 1.9f, 2.01f);

		// The creator trigger spawns one new city segment at z 184 (84 beyond the segment at 100)
		// and removes itself.
		Touch(creator, rider);
		Frames();
		Assert.False(creator);
		Assert.Equal(1, Count("City(Clone)"));
		Assert.Equal(184, GameObject.Find("City(Clone)").transform.position.z);
		// Leaving the destructor removes the whole segment between 0.9 and 1.1 seconds later.
		Touch(destructor, rider, "OnTriggerExit");
		Run(0.9f);
		Assert.True(segment);
		Run(0.2f);
		Assert.False(segment);

		float viewZ = view.localPosition.z;
		// After a crash the view point moves 4 units forward on z within half a second.
		Controller.crashed = true;
		Run(0.5f);
		Assert.Equal(viewZ + 4, view.localPosition.z, 1);
	}

	[Fact]
	public void ReadyAndGoOpenPlayAndReleaseTheBrake()
	{
		GameObject ready = Make("Ready");
		ready.AddComponent<Ready>();
		// Ready opens play by about 2 seconds and is destroyed by about 4.
		Run(2.1f);
		Assert.True(Controller.canPlay);
		Run(2);
		Assert.False(ready);

		Controller.canPlay = false;
		// Message_Ready opens play and releases a held brake between 3.9 and 4.1 seconds; its Go
		// clone is gone about 2 seconds later.
		Player.braking = true;
		GameObject go = Prefab("Go");
		go.AddComponent<Message_Go>();
		Add<Message_Ready>(Make("Message"), m => m.message_Go = go);
		Run(3.9f);
		Assert.False(Controller.canPlay);
		Run(0.2f);
		Assert.True(Controller.canPlay);
		Assert.False(Player.braking);
		Run(2.1f);
		Assert.Equal(0, Count("Go(Clone)"));
	}

	[Fact]
	public void CoinsMagnetAndTimePickupsReachThePlayer()
	{
		GameObject rider = Level();
		GameObject coin = Make("Coin");
		coin.AddComponent<Collider>();
		coin.AddComponent<Coins_Trigger>();
		GameObject gold = Make("Gold");
		gold.AddComponent<Collider>();
		Add<Coins_Trigger>(gold, c => c.score = "G");
		Frames();
		Touch(coin, rider);
		Touch(gold, rider);
		Frames();
		// A plain coin and a coin with score G together give 60 points, and both are removed on
		// touch.
		Assert.Equal(60, Controller.score);
		Assert.False(coin);
		Assert.False(gold);

		GameObject magnet = Prefab("Magnet");
		GameObject counter = Prefab("Counter", magnet);
		counter.AddComponent<GUIText>();
		counter.AddComponent<MagnetController>();
		GameObject star = Prefab("Star");
		star.AddComponent<MagnetGUI_Star>();
		Add<GUI_Texture_MagnetGUI_Fill>(Prefab("Gauge", magnet), g => { g.magnetGUI_Star = star; g.ySizePortrait = 60; g.ySizeLandScape = 100; });
		rider.GetComponent<Player>().magnet = magnet;
		GameObject pickup = Make("MagnetPickup");
		GameObject trigger = Make("Trigger", pickup);
		trigger.AddComponent<Magnet_Trigger>();
		GameObject far = Make("Coin");
		far.transform.position = new Vector3(0.5f, 0, 10);
		far.AddComponent<Coins_Trigger>();
		Frames();
		// The magnet pickup turns the magnet on, removes the pickup, pulls a coin 10 units ahead
		// closer than 9, and its counter shows 10.
		Touch(trigger, rider);
		Run(0.5f);
		Assert.True(Controller.magnet);
		Assert.False(pickup);
		Assert.InRange(far.transform.position.z, 0, 9);
		Assert.Equal("10", GameObject.Find("Counter").GetComponent<GUIText>().text);
		// After 10 more seconds the magnet is off and its GUI clone is removed; a gauge added
		// while the magnet is off removes its own MagnetGUI parent.
		Run(10);
		Assert.False(Controller.magnet);
		Assert.Equal(0, Count("Magnet(Clone)"));
		Add<GUI_Texture_MagnetGUI_Fill>(Make("Gauge", Make("MagnetGUI")), g => g.magnetGUI_Star = star);
		Run(0.5f);
		Assert.False(Controller.magnet);
		Assert.Equal(0, Count("MagnetGUI"));

		GameObject time = Make("Time");
		time.AddComponent<Time_Trigger>();
		// Touching a time pickup leaves the timer at 160 seconds.
		Touch(time, rider);
		Assert.Equal(160, Timer.time);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void WeaponFiresWhileHeldAndBulletsTakeACriminalDown()
	{
		GameObject rider = Level();
		Controller.criminals = 2;
		GameObject projectile = Prefab("Projectile");
		GameObject weapon = Make("Weapon", rider);
		weapon.transform.localPosition = new Vector3(0, 1, 0);
		weapon.AddComponent<AudioSource>();
		Add<Weapon>(weapon, w => { w.projectile = projectile; w.xSizeLandScape = 200; w.ySizeLandScape = 200; });
		GameObject flare = Make("Flare");
		flare.AddComponent<Renderer>();
		flare.AddComponent<Weapon_Flare>();
		Run(3.1f);

		// Holding fire spawns a projectile at the weapon's world height (y 1, from its local
		// offset on the rider) and turns the flare and the sound on. Half a second later at least
		// four are out; releasing turns both off.
		Hold(100, 100);
		Frames(2);
		Assert.Equal(1, Count("Projectile(Clone)"));
		Assert.Equal(1, GameObject.Find("Projectile(Clone)").transform.position.y);
		Assert.True(flare.GetComponent<Renderer>().enabled);
		Assert.True(weapon.GetComponent<AudioSource>().isPlaying);
		Run(0.5f);
		Assert.True(Count("Projectile(Clone)") >= 4);
		Release();
		Frames(2);
		Assert.False(flare.GetComponent<Renderer>().enabled);
		Assert.False(weapon.GetComponent<AudioSource>().isPlaying);

		GameObject criminal = Vehicle("Criminal");
		GameObject detector = Make("Detector");
		detector.AddComponent<Criminal_Detector>();
		Frames();
		float x = criminal.transform.position.x;
		// The detector pushes a criminal it stays in toward positive x.
		Touch(detector, criminal, "OnTriggerStay");
		Assert.True(criminal.transform.position.x > x);

		// Ten hits leave the criminal running, and the eleventh crashes it and lowers the count
		// from 2 to 1. No Bullet object remains, and the mission is not complete while a criminal
		// is left.
		Shoot(criminal, 10);
		Assert.False(criminal.GetComponent<Vehicles>().crashed);
		Assert.Equal(2, Controller.criminals);
		Shoot(criminal, 1);
		Assert.True(criminal.GetComponent<Vehicles>().crashed);
		Assert.Equal(1, Controller.criminals);
		Assert.Equal(0, Count("Bullet"));
		Assert.False(Controller.complete);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void ShootAndSpinButtonsShareTheirLock()
	{
		Gui<Button_Shoot>("Shoot", 0);
		Gui<Button_Giro>("Giro", 300);
		Frames();
		// Shoot sets the giro flag. A giro click 0.4 seconds later does not extend it, and the
		// flag clears by 0.6 seconds after the first click.
		Click(100, 100);
		Assert.True(Controller.giro);
		Run(0.4f);
		Click(400, 100);
		Assert.True(Controller.giro);
		Run(0.2f);
		Assert.False(Controller.giro);
	}

	[Fact]
	public void AVehicleTouchingThePlayerCrashesTheRoundIntoTheScoreTable()
	{
		GameObject rider = Level();
		Transform root = rider.transform.parent;
		Run(3.1f);
		GameObject car = Vehicle(z: root.position.z + 5);
		Frames();
		// A vehicle touching the rider sets crashed and freezes the root on z; the score table
		// appears between 1.9 and 2.1 seconds later.
		Touch(car, rider);
		Assert.True(Controller.crashed);
		float z = root.position.z;
		Run(1.9f);
		Assert.Equal(z, root.position.z);
		Assert.Equal(0, Count("ScoreTable(Clone)"));
		Run(0.2f);
		Assert.Equal(1, Count("ScoreTable(Clone)"));

		// In a chase, a vehicle spawned left of -0.92 turns to face the player and keeps its lane.
		Controller.gameMode = 2;
		Transform oncoming = Vehicle(z: 60).transform.parent;
		oncoming.position = new Vector3(-1.5f, 0, 60);
		Frames();
		float x = oncoming.position.x;
		// Over one second the chase vehicle keeps its x and moves from z 60 to between 40 and 50,
		// toward the player.
		Run(1);
		Assert.Equal(x, oncoming.position.x, 2);
		Assert.InRange(oncoming.position.z, 40, 50);
	}

	[Fact]
	public void TimeRunningOutShowsTheMessageThenTheScoreTable()
	{
		Level();
		GameObject message = Prefab("TimesUpMessage");
		message.AddComponent<Message_TimesUp>();
		Add<TimesUp>(Prefab("Banner", message), t => t.xPositionLandScape = 400);
		Add<Timer>(Make("Timer"), t => { t.truetime = 1; t.message_TimesUp = message; t.scoreTable = Prefab("TimerTable"); });
		// Through the 3-second start the timer holds its 1 second. It runs out between 4 and 4.4
		// seconds, which sets timesUp, stops play and shows the message.
		Run(3);
		Assert.Equal(1, Timer.time);
		Assert.Equal(1, Controller.time);
		Run(1);
		Assert.Equal(0, Count("TimesUpMessage(Clone)"));
		Run(0.4f);
		Assert.True(Controller.timesUp);
		Assert.False(Controller.canPlay);
		Assert.Equal(1, Count("TimesUpMessage(Clone)"));
		Assert.True(Timer.time < 0.1f);
		Run(1);
		// The banner moves right from x 400; the table appears about 2 seconds after time is up,
		// and the message is removed about 1 second after that.
		Assert.True(GameObject.Find("Banner").GetComponent<TimesUp>().xPositionLandScape >= 400);
		Run(1.1f);
		Assert.Equal(1, Count("TimerTable(Clone)"));
		Run(1);
		Assert.Equal(0, Count("TimesUpMessage(Clone)"));
	}

	[Fact]
	public void TheLastCriminalTakenDownCompletesTheMission()
	{
		GameObject rider = Level();
		GameObject banner = Prefab("MissionComplete");
		Add<MissionComplete>(Prefab("Banner", banner), m => m.xPositionLandScape = 300);
		rider.GetComponent<Player>().missionComplete = banner;
		Add<Timer>(Make("Timer"), t => t.truetime = 60);
		Run(3.1f);
		GameObject criminal = Vehicle("Criminal");
		Frames();
		// The last takedown completes the mission, stops play and shows the banner, which moves at
		// most 17 units to the right in the first second.
		Shoot(criminal, 11);
		Assert.Equal(0, Controller.criminals);
		Assert.True(Controller.complete);
		Assert.False(Controller.canPlay);
		Assert.Equal(1, Count("MissionComplete(Clone)"));
		float left = Timer.time;
		Run(1);
		Assert.InRange(GameObject.Find("Banner").GetComponent<MissionComplete>().xPositionLandScape, 300, 317);
		Run(1.1f);
		Assert.Equal(1, Count("ScoreTable(Clone)"));
		// The timer stays frozen after completion, and timesUp stays false.
		Assert.Equal(left, Timer.time);
		Assert.False(Controller.timesUp);

		// Yeah_1000_Ok sets the score to 1000 and is gone within 1.7 seconds.
		Make("Yeah").AddComponent<Yeah_1000_Ok>();
		Frames();
		Assert.Equal(1000, Controller.score);
		Run(1.7f);
		Assert.Equal(0, Count("Yeah"));
	}
}
