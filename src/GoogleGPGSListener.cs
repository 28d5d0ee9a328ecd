/*
 * Logs the results of the Google Play Games service to the Unity console when debug mode is on,
 * covering initialization, sign-in, profile, leaderboards, achievements, invitations, real-time
 * rooms, messages and cloud and saved-game data. Awake fetches the debug flag, passes the static
 * _instanceFound flag and this game object to GoogleGPGSAgent.RetainGameObject, then calls
 * GoogleGPGS.Instance(). OnEnable then attaches every handler to the static events of
 * GoogleGPGSAgent, and OnDisable detaches the same set. No handler changes state or calls back
 * into the agent; each one only reads its arguments and logs them, and only while _debug is true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// MonoBehaviour whose instance state is the _debug flag read in Awake; the static _instanceFound
/// flag is shared by every instance and is handed to GoogleGPGSAgent by reference.
/// </summary>
public class GoogleGPGSListener : MonoBehaviour
{
#region Fields
	//show/hide debug info
	private	 bool                                      _debug           = false;

	//make use sure is a singleton
	private  static bool                               _instanceFound   = false;
#endregion


#region Static Ctor
	//static
	static GoogleGPGSListener () { }
#endregion


#region MonoBehaviour Methods
	/// <summary>
	/// Unity runs Awake before the first OnEnable of an active object, so _debug is already set
	/// from the agent before any handler is attached and can fire.
	/// </summary>
	private void Awake ()
	{
		// Passed by ref so the agent can overwrite the field's default of false; whatever value it
		// leaves here gates every log call below.
		GoogleGPGSAgent.RetrieveDebugMode (ref this._debug);
		// The static flag goes by ref, so any write the agent makes is seen by every later
		// instance of this class; the runtime type name is passed as a string alongside this
		// component's game object.
		GoogleGPGSAgent.RetainGameObject (ref GoogleGPGSListener._instanceFound, gameObject, GetType ().ToString ());

		//init GoogleGPGS
		GoogleGPGS.Instance ();
	}


    /// <summary>
    /// Every event here is static on GoogleGPGSAgent, so each += stores a delegate bound to this
    /// instance; the list must stay in step with OnDisable, or a handler is left on the static
    /// event after this object is gone. GoogleGPGS.Instance() is called in Awake, before this runs,
    /// so any event that Instance() raises synchronously reaches no handler of this object.
    /// </summary>
    private void OnEnable ()
	{
		// Initialization results: the success handler takes no arguments, the failure handler
		// receives an error string.
		GoogleGPGSAgent.OnInitializationCompleted           += this.OnInitializationCompleted;
		GoogleGPGSAgent.OnInitializationFailed 				+= this.OnInitializationFailed;

		// Sign-in, sign-out and player-profile events; the profile event carries a
		// GooglePlayerInfo object, not separate strings.
		GoogleGPGSAgent.OnUserLoggedIn                      += this.OnUserLoggedIn;
		GoogleGPGSAgent.OnUserFailedToLogIn                 += this.OnUserFailedToLogIn;
        GoogleGPGSAgent.OnUserLoggedOut        += this.OnUserLoggedOut;
		GoogleGPGSAgent.OnUserInfoArrived                   += this.OnUserInfoArrived;
		GoogleGPGSAgent.OnFailedToGetUserInfo               += this.OnFailedToGetUserInfo;
				
		// Leaderboard loads come in success and failure pairs, each keyed by a leaderboard id
		// string.
		GoogleGPGSAgent.OnLeaderboardMetadataLoaded         += this.OnLeaderboardMetadataLoaded;
		GoogleGPGSAgent.OnFailedToLoadLeaderboardMetadata   += this.OnFailedToLoadLeaderboardMetadata;
		GoogleGPGSAgent.OnLeaderboardScoresLoaded           += this.OnLeaderboardScoresLoaded;
		GoogleGPGSAgent.OnFailedToLoadLeaderboardScores     += this.OnFailedToLoadLeaderboardScores;
		GoogleGPGSAgent.OnCurrentPlayerLeaderboardScoreLoaded += this.OnCurrentPlayerLeaderboardScoreLoaded;
		GoogleGPGSAgent.OnFailedToLoadCurrentPlayerLeaderboardScore += this.OnFailedToLoadCurrentPlayerLeaderboardScore;
		
		// Achievement list load, reported as a List of GoogleAchievementInfo or an error string.
		GoogleGPGSAgent.OnAchievementsLoaded                += this.OnAchievementsLoaded;
		GoogleGPGSAgent.OnFailedToLoadAchievements          += this.OnFailedToLoadAchievements;
		
		// Results of showing the leaderboard and achievement screens: a dismissal event or a
		// failure with an error string.
		GoogleGPGSAgent.OnLeaderboardsDismissed             += this.OnLeaderboardsDismissed;
		GoogleGPGSAgent.OnFailedToShowLeaderboards          += this.OnFailedToShowLeaderboards;
		GoogleGPGSAgent.OnAchievementsDismissed             += this.OnAchievementsDismissed;
		GoogleGPGSAgent.OnFailedToShowAchievements          += this.OnFailedToShowAchievements;
		
		// Score submission results, keyed by leaderboard id.
		GoogleGPGSAgent.OnScoreSubmitted                    += this.OnScoreSubmitted;
		GoogleGPGSAgent.OnFailedToSubmitScore               += this.OnFailedToSubmitScore;
		
		// Unlock and increment results, keyed by achievement id.
		GoogleGPGSAgent.OnAchievementUnlocked               += this.OnAchievementUnlocked;
		GoogleGPGSAgent.OnFailedToUnlockAchievement         += this.OnFailedToUnlockAchievement;
		GoogleGPGSAgent.OnAchievementIncremented            += this.OnAchievementIncremented;
		GoogleGPGSAgent.OnFailedToIncrementAchievement      += this.OnFailedToIncrementAchievement;

		//invitation events
		GoogleGPGSAgent.OnInvitationReceived                += this.OnInvitationReceived;
		// Accept and decline pass the inviter's participant id; removal passes the invitation id
		// instead.
		GoogleGPGSAgent.OnInvitationAccepted                += this.OnInvitationAccepted;
		GoogleGPGSAgent.OnInvitationDeclined                += this.OnInvitationDeclined;
		GoogleGPGSAgent.OnInvitationRemoved                 += this.OnInvitationRemoved;

		//real time multiplayer
		GoogleGPGSAgent.OnInvitationInboxDismissed          += this.OnInvitationInboxDismissed;
		// Invitation inbox display failure; its success counterpart, the dismissal event, is
		// attached just above.
		GoogleGPGSAgent.OnFailedToShowInvitationInbox       += this.OnFailedToShowInvitationInbox;
		
		// Room creation: a quick game start takes no arguments, while an invite result carries the
		// list of invitee strings.
		GoogleGPGSAgent.OnQuickGameStarted                  += this.OnQuickGameStarted;
		GoogleGPGSAgent.OnFailedToStartQuickGame            += this.OnFailedToStartQuickGame;
		GoogleGPGSAgent.OnPlayersInvitedToRoom              += this.OnPlayersInvitedToRoom;
		GoogleGPGSAgent.OnFailedToInvitePlayersToRoom       += this.OnFailedToInvitePlayersToRoom;

		// Room connection and disconnection both pass a room id and the full participant list.
		GoogleGPGSAgent.OnConnectedToRoom                   += this.OnConnectedToRoom;
		GoogleGPGSAgent.OnDisconnectedFromRoom              += this.OnDisconnectedFromRoom;

		// The six peer events share one signature: room id, participant list and a list of peer id
		// strings.
		GoogleGPGSAgent.OnPeerDeclined                      += this.OnPeerDeclined;
		GoogleGPGSAgent.OnPeerInvitedToRoom                 += this.OnPeerInvitedToRoom;
		GoogleGPGSAgent.OnPeerJoined                        += this.OnPeerJoined;
		GoogleGPGSAgent.OnPeerLeft                          += this.OnPeerLeft;
		GoogleGPGSAgent.OnPeersConnected                    += this.OnPeersConnected;
		GoogleGPGSAgent.OnPeersDisconnected                 += this.OnPeersDisconnected;

		// Direct peer-to-peer link changes pass a single participant id.
		GoogleGPGSAgent.OnP2PConnected                      += this.OnP2PConnected;
		GoogleGPGSAgent.OnP2PDisconnected                   += this.OnP2PDisconnected;

		// Room progress events; only OnGameReadyToStart arrives without a room id and participant
		// list.
		GoogleGPGSAgent.OnRoomAutoMatching                  += this.OnRoomAutoMatching;
		GoogleGPGSAgent.OnRoomConnecting                    += this.OnRoomConnecting;
		GoogleGPGSAgent.OnGameReadyToStart                  += this.OnGameReadyToStart;

		// Reliable messaging: broadcast results pass only the room id, targeted sends also pass
		// the recipient id.
		GoogleGPGSAgent.OnReliabeMessageBroadcasted         += this.OnReliabeMessageBroadcasted;
		GoogleGPGSAgent.OnFailedToBroadcastReliableMessage  += this.OnFailedToBroadcastReliableMessage;
		GoogleGPGSAgent.OnReliableMessageSent               += this.OnReliableMessageSent;
		GoogleGPGSAgent.OnFailedToSendReliableMessage       += this.OnFailedToSendReliableMessage;

		// Unreliable sends pass a list of recipient ids rather than a single one, unlike the
		// reliable pair above.
		GoogleGPGSAgent.OnUnreliableMessageBroadcasted      += this.OnUnreliableMessageBroadcasted;
		GoogleGPGSAgent.OnFailedToBroadcastUnreliableMessage += this.OnFailedToBroadcastUnreliableMessage;
		GoogleGPGSAgent.OnUnreliableMessageSent             += this.OnUnreliableMessageSent;
		GoogleGPGSAgent.OnFailedToSendUnreliableMessage     += this.OnFailedToSendUnreliableMessage;
		// Incoming payloads arrive here as raw bytes with the sender's participant id.
		GoogleGPGSAgent.OnMessageReceived                   += this.OnMessageReceived;
		
		//saved games
		GoogleGPGSAgent.OnDataSavedToCloud                  += this.OnDataSavedToCloud;
		GoogleGPGSAgent.OnFailedToSaveDataToCloud           += this.OnFailedToSaveDataToCloud;
		
		// Cloud load results share the int state key convention used by the save pair just above.
		GoogleGPGSAgent.OnDataLoadedFromCloud               += this.OnDataLoadedFromCloud;
		GoogleGPGSAgent.OnFailedToLoadDataFromCloud         += this.OnFailedToLoadDataFromCloud;
		
		// Conflict resolution results pass the state key and a resolved version string.
		GoogleGPGSAgent.OnCloudSaveConflictResolved         += this.OnCloudSaveConflictResolved;
		GoogleGPGSAgent.OnFailedToResolveCloudSaveConflict  += this.OnFailedToResolveCloudSaveConflict;
		
		// Saved-game events, unlike the cloud ones, carry no state key; load returns a byte array
		// and save reports bare success.
		GoogleGPGSAgent.OnSavedGameLoaded                   += this.OnSavedGameLoaded;
		GoogleGPGSAgent.OnFailedToLoadSavedGame             += this.OnFailedToLoadSavedGame;
		GoogleGPGSAgent.OnGameSaved                         += this.OnGameSaved;
		GoogleGPGSAgent.OnFailedToSaveGame                  += this.OnFailedToSaveGame;
	}


    /// <summary>
    /// Mirrors OnEnable one for one; removing a handler that was never added is a no-op in C#, so a
    /// disable without a matching enable is harmless, but any handler added above and missing here
    /// stays attached to the static event.
    /// </summary>
    private void OnDisable ()
	{
		// Kept in the same grouping and order as OnEnable so a missing pair is easy to spot when
		// events are added or removed.
		GoogleGPGSAgent.OnInitializationCompleted           -= this.OnInitializationCompleted;
		GoogleGPGSAgent.OnInitializationFailed 				-= this.OnInitializationFailed;

		GoogleGPGSAgent.OnUserLoggedIn                      -= this.OnUserLoggedIn;
		GoogleGPGSAgent.OnUserFailedToLogIn                 -= this.OnUserFailedToLogIn;
        GoogleGPGSAgent.OnUserLoggedOut        -= this.OnUserLoggedOut;
		GoogleGPGSAgent.OnUserInfoArrived                   -= this.OnUserInfoArrived;
		GoogleGPGSAgent.OnFailedToGetUserInfo               -= this.OnFailedToGetUserInfo;
				
		GoogleGPGSAgent.OnLeaderboardMetadataLoaded         -= this.OnLeaderboardMetadataLoaded;
		GoogleGPGSAgent.OnFailedToLoadLeaderboardMetadata   -= this.OnFailedToLoadLeaderboardMetadata;
		GoogleGPGSAgent.OnLeaderboardScoresLoaded           -= this.OnLeaderboardScoresLoaded;
		GoogleGPGSAgent.OnFailedToLoadLeaderboardScores     -= this.OnFailedToLoadLeaderboardScores;
		GoogleGPGSAgent.OnCurrentPlayerLeaderboardScoreLoaded -= this.OnCurrentPlayerLeaderboardScoreLoaded;
		GoogleGPGSAgent.OnFailedToLoadCurrentPlayerLeaderboardScore -= this.OnFailedToLoadCurrentPlayerLeaderboardScore;
		
		GoogleGPGSAgent.OnAchievementsLoaded                -= this.OnAchievementsLoaded;
		GoogleGPGSAgent.OnFailedToLoadAchievements          -= this.OnFailedToLoadAchievements;
		
		GoogleGPGSAgent.OnLeaderboardsDismissed             -= this.OnLeaderboardsDismissed;
		GoogleGPGSAgent.OnFailedToShowLeaderboards          -= this.OnFailedToShowLeaderboards;
		GoogleGPGSAgent.OnAchievementsDismissed             -= this.OnAchievementsDismissed;
		GoogleGPGSAgent.OnFailedToShowAchievements          -= this.OnFailedToShowAchievements;
		
		GoogleGPGSAgent.OnScoreSubmitted                    -= this.OnScoreSubmitted;
		GoogleGPGSAgent.OnFailedToSubmitScore               -= this.OnFailedToSubmitScore;
		
		GoogleGPGSAgent.OnAchievementUnlocked               -= this.OnAchievementUnlocked;
		GoogleGPGSAgent.OnFailedToUnlockAchievement         -= this.OnFailedToUnlockAchievement;
		GoogleGPGSAgent.OnAchievementIncremented            -= this.OnAchievementIncremented;
		GoogleGPGSAgent.OnFailedToIncrementAchievement      -= this.OnFailedToIncrementAchievement;

		//invitation events
		GoogleGPGSAgent.OnInvitationReceived                -= this.OnInvitationReceived;
		GoogleGPGSAgent.OnInvitationAccepted                -= this.OnInvitationAccepted;
		GoogleGPGSAgent.OnInvitationDeclined                -= this.OnInvitationDeclined;
		GoogleGPGSAgent.OnInvitationRemoved                 -= this.OnInvitationRemoved;

		//real time multiplayer
		GoogleGPGSAgent.OnInvitationInboxDismissed          -= this.OnInvitationInboxDismissed;
		GoogleGPGSAgent.OnFailedToShowInvitationInbox       -= this.OnFailedToShowInvitationInbox;
		
		GoogleGPGSAgent.OnQuickGameStarted                  -= this.OnQuickGameStarted;
		GoogleGPGSAgent.OnFailedToStartQuickGame            -= this.OnFailedToStartQuickGame;
		GoogleGPGSAgent.OnPlayersInvitedToRoom              -= this.OnPlayersInvitedToRoom;
		GoogleGPGSAgent.OnFailedToInvitePlayersToRoom       -= this.OnFailedToInvitePlayersToRoom;

		GoogleGPGSAgent.OnConnectedToRoom                   -= this.OnConnectedToRoom;
		GoogleGPGSAgent.OnDisconnectedFromRoom              -= this.OnDisconnectedFromRoom;

		GoogleGPGSAgent.OnPeerDeclined                      -= this.OnPeerDeclined;
		GoogleGPGSAgent.OnPeerInvitedToRoom                 -= this.OnPeerInvitedToRoom;
		GoogleGPGSAgent.OnPeerJoined                        -= this.OnPeerJoined;
		GoogleGPGSAgent.OnPeerLeft                          -= this.OnPeerLeft;
		GoogleGPGSAgent.OnPeersConnected                    -= this.OnPeersConnected;
		GoogleGPGSAgent.OnPeersDisconnected                 -= this.OnPeersDisconnected;

		GoogleGPGSAgent.OnP2PConnected                      -= this.OnP2PConnected;
		GoogleGPGSAgent.OnP2PDisconnected                   -= this.OnP2PDisconnected;

		GoogleGPGSAgent.OnRoomAutoMatching                  -= this.OnRoomAutoMatching;
		GoogleGPGSAgent.OnRoomConnecting                    -= this.OnRoomConnecting;
		GoogleGPGSAgent.OnGameReadyToStart                  -= this.OnGameReadyToStart;

		GoogleGPGSAgent.OnReliabeMessageBroadcasted         -= this.OnReliabeMessageBroadcasted;
		GoogleGPGSAgent.OnFailedToBroadcastReliableMessage  -= this.OnFailedToBroadcastReliableMessage;
		GoogleGPGSAgent.OnReliableMessageSent               -= this.OnReliableMessageSent;
		GoogleGPGSAgent.OnFailedToSendReliableMessage       -= this.OnFailedToSendReliableMessage;

		GoogleGPGSAgent.OnUnreliableMessageBroadcasted      -= this.OnUnreliableMessageBroadcasted;
		GoogleGPGSAgent.OnFailedToBroadcastUnreliableMessage -= this.OnFailedToBroadcastUnreliableMessage;
		GoogleGPGSAgent.OnUnreliableMessageSent             -= this.OnUnreliableMessageSent;
		GoogleGPGSAgent.OnFailedToSendUnreliableMessage     -= this.OnFailedToSendUnreliableMessage;
		GoogleGPGSAgent.OnMessageReceived                   -= this.OnMessageReceived;
		
		//saved games
		GoogleGPGSAgent.OnDataSavedToCloud                  -= this.OnDataSavedToCloud;
		GoogleGPGSAgent.OnFailedToSaveDataToCloud           -= this.OnFailedToSaveDataToCloud;
		
		GoogleGPGSAgent.OnDataLoadedFromCloud               -= this.OnDataLoadedFromCloud;
		GoogleGPGSAgent.OnFailedToLoadDataFromCloud         -= this.OnFailedToLoadDataFromCloud;
		
		GoogleGPGSAgent.OnCloudSaveConflictResolved         -= this.OnCloudSaveConflictResolved;
		GoogleGPGSAgent.OnFailedToResolveCloudSaveConflict  -= this.OnFailedToResolveCloudSaveConflict;
		
		GoogleGPGSAgent.OnSavedGameLoaded                   -= this.OnSavedGameLoaded;
		GoogleGPGSAgent.OnFailedToLoadSavedGame             -= this.OnFailedToLoadSavedGame;
		GoogleGPGSAgent.OnGameSaved                         -= this.OnGameSaved;
		GoogleGPGSAgent.OnFailedToSaveGame                  -= this.OnFailedToSaveGame;
	}
#endregion

	
#region Event Handlers

#region Initialization Events
	/// <summary>
	/// Like every handler below, it does nothing when _debug is false; GetType() gives the runtime
	/// type, so a subclass would log its own name as the prefix.
	/// </summary>
	private void OnInitializationCompleted ()
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnInitializationCompleted() Fired.");
	}


	/// <summary>
	/// String concatenation turns a null err into an empty string, so the line still logs as
	/// "Error: " with nothing after it.
	/// </summary>
	private void OnInitializationFailed (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnInitializationFailed() Fired. Error: " +  err);
	}
#endregion


#region GoogleGPGS Events
	/// <summary>
	/// Success signal only; the player's details come separately through OnUserInfoArrived.
	/// </summary>
	private void OnUserLoggedIn ()
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnUserLoggedIn() Fired.");
	}
	

	/// <summary>
	/// Logs the failure text; no retry or state change happens here.
	/// </summary>
	private void OnUserFailedToLogIn (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnUserFailedToLogIn() Fired. Error: " +  err);
	}


    /// <summary>
    /// Logs only; nothing held by this class is cleared on sign-out.
    /// </summary>
    private void OnUserLoggedOut ()
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnUserLoggedOut() Fired.");


	}
	

	/// <summary>
	/// Reads the fields of userInfo only when _debug is true, because the log argument is evaluated
	/// only inside the if; with debug off the object is never touched.
	/// </summary>
	private void OnUserInfoArrived (GooglePlayerInfo userInfo)
	{
		// All fifteen fields go on one line in a fixed "name -> value" form, joined by ", "; a
		// null field shows as an empty value.
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnUserInfoArrived Fired. " + 
			"id -> " + userInfo.id + ", " + 
			"userName -> " + userInfo.userName + ", " + 
			"firstName -> " + userInfo.firstName + ", " + 
			"middleName -> " + userInfo.middleName + ", " + 
			"lastName -> " + userInfo.lastName + ", " + 
			"name -> " + userInfo.name + ", " + 
			"gender -> " + userInfo.gender + ", " + 
			"email -> " + userInfo.email + ", " + 
			"locale -> " + userInfo.locale + ", " + 
			"birthday -> " + userInfo.birthday + ", " + 
			"link -> " + userInfo.link + ", " + 
			"country -> " + userInfo.country + ", " + 
			"state -> " + userInfo.state + ", " + 
			"city -> " + userInfo.city + ", " + 
			"profilePicture -> " + userInfo.profilePicture);
	}
	

	/// <summary>
	/// Failure counterpart of OnUserInfoArrived.
	/// </summary>
	private void OnFailedToGetUserInfo (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnFailedToGetUserInfo() Fired. Error: " +  err);
	}
	
	
	/// <summary>
	/// The leaderboardId parameter is not logged; the id printed comes from leaderboardInfo, so the
	/// two can be compared only by adding it.
	/// </summary>
	private void OnLeaderboardMetadataLoaded (string leaderboardId, GoogleLeaderboardInfo leaderboardInfo)
	{
		// Four metadata fields are logged on one line: leaderboardId, displayName, iconImageUri
		// and scoreOrder.
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnLeaderboardMetadataLoaded Fired. " + 
			"leaderboardInfo.leaderboardId -> " + leaderboardInfo.leaderboardId + ", " + 
			"leaderboardInfo.displayName -> " + leaderboardInfo.displayName + ", " + 
			"leaderboardInfo.iconImageUri -> " + leaderboardInfo.iconImageUri + ", " + 
			"leaderboardInfo.scoreOrder -> " + leaderboardInfo.scoreOrder);
	}
	

	/// <summary>
	/// Logs both the id that failed and the error text on one line.
	/// </summary>
	private void OnFailedToLoadLeaderboardMetadata (string leaderboardId, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnFailedToLoadLeaderboardMetadata() Fired. leaderboardId: " +  leaderboardId + ", Error: " +  err);
	}
	

	/// <summary>
	/// With debug off the list is never read; with debug on it writes one header plus one line per
	/// entry, so 3 scores give 4 log entries and an empty list gives only the header.
	/// </summary>
	private void OnLeaderboardScoresLoaded (string leaderboardId, List<GoogleScoreInfo> scores)
	{
		if (this._debug)
		{
			// The header carries the leaderboard id and scores.Count, so the count can be checked
			// against the per-entry lines that follow.
			Debug.Log (GetType ().ToString () +  " - OnLeaderboardScoresLoaded Fired. leaderboardId: " +  leaderboardId + ", scores.Count -> " +  scores.Count);
			
			//loop over the scores
			for (int i = 0; i < scores.Count; i++)
			{
				// Index i is printed with each entry, so log lines map back to list positions 0 to
				// Count - 1 in list order.
				var score = scores[i];
				// Nine GoogleScoreInfo fields per entry, in a fixed order from playerId to
				// timestampMillis.
				Debug.Log ("scores[" +  i + 
					"]: playerId -> " +  score.playerId + ", " + 
					"displayName -> " +  score.displayName + ", " + 
					"displayRank -> " +  score.displayRank + ", " + 
					"displayScore -> " +  score.displayScore + ", " + 
					"rank -> " +  score.rank + ", " + 
					"rawScore -> " +  score.rawScore + ", " + 
					"scoreHolderIconImageUri -> " +  score.scoreHolderIconImageUri + ", " + 
					"scoreHolderHiResImageUri -> " +  score.scoreHolderHiResImageUri + ", " + 
					"timestampMillis -> " +  score.timestampMillis);
			}
		}
	}
	

	/// <summary>
	/// Failure counterpart of OnLeaderboardScoresLoaded, keyed by leaderboard id.
	/// </summary>
	private void OnFailedToLoadLeaderboardScores (string leaderboardId, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnFailedToLoadLeaderboardScores() Fired. leaderboardId: " +  leaderboardId + ", Error: " +  err);
	}


	/// <summary>
	/// The only handler here that tests its object argument for null: a null scoreInfo writes just
	/// the header line.
	/// </summary>
	private void OnCurrentPlayerLeaderboardScoreLoaded (string leaderboardId, GoogleScoreInfo scoreInfo)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +  " - OnCurrentPlayerLeaderboardScoreLoaded Fired. leaderboardId: " +  leaderboardId + ".");
			
			// When scoreInfo is present, a second line follows with the same nine fields that
			// OnLeaderboardScoresLoaded logs per entry.
			if (scoreInfo != null)
			{
				Debug.Log ("scoreInfo: " +   
				"playerId -> " +  scoreInfo.playerId + ", " + 
				"displayName -> " +  scoreInfo.displayName + ", " + 
				"displayRank -> " +  scoreInfo.displayRank + ", " + 
				"displayScore -> " +  scoreInfo.displayScore + ", " + 
				"rank -> " +  scoreInfo.rank + ", " + 
				"rawScore -> " +  scoreInfo.rawScore + ", " + 
				"scoreHolderIconImageUri -> " +  scoreInfo.scoreHolderIconImageUri + ", " + 
				"scoreHolderHiResImageUri -> " +  scoreInfo.scoreHolderHiResImageUri + ", " + 
				"timestampMillis -> " +  scoreInfo.timestampMillis);
			}
		}
	}

	/// <summary>
	/// Logs the leaderboard id and error for a failed load of the current player's score.
	/// </summary>
	private void OnFailedToLoadCurrentPlayerLeaderboardScore (string leaderboardId, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString() +  " - OnFailedToLoadCurrentPlayerLeaderboardScore() Fired. leaderboardId: " +  leaderboardId + ", Error: " +  err);
	}


	/// <summary>
	/// One header with achievements.Count, then one line per achievement; a list of 5 produces 6
	/// log entries.
	/// </summary>
	private void OnAchievementsLoaded (List<GoogleAchievementInfo> achievements)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +  " - OnAchievementsLoaded Fired. achievements.Count -> " +  achievements.Count);
			
			//loop over achievements
			for (int i = 0; i < achievements.Count; i++)
			{
				// Each entry logs thirteen fields, including both the formatted and the raw step
				// counts for comparison.
				var info = achievements[i];	
				Debug.Log ("achievements[" +  i + 
				"]: achievementId -> " +  info.achievementId + ", " +
				"name -> " +  info.name + ", " +
				"description -> " +  info.description + ", " +
				"type -> " +  info.type + ", " +
				"state -> " +  info.state + ", " +
				"formattedTotalSteps -> " +  info.formattedTotalSteps + ", " +
				"formattedCurrentSteps -> " +  info.formattedCurrentSteps + ", " +
				"totalSteps -> " +  info.totalSteps + ", " +
				"currentSteps -> " +  info.currentSteps + ", " +
				"playerId -> " +  info.playerId + ", " +
				"unlockedImageUri -> " +  info.unlockedImageUri + ", " +
				"revealedImageUri -> " +  info.revealedImageUri	 + ", " +
				"lastUpdatedTimestamp -> " +  info.lastUpdatedTimestamp);
			}
		}
	}
	

	/// <summary>
	/// Failure counterpart of OnAchievementsLoaded; only the error text is available.
	/// </summary>
	private void OnFailedToLoadAchievements (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnFailedToLoadAchievements() Fired. Error: " +  err);
	}
	

	/// <summary>
	/// Fires with no arguments; logging is the only effect.
	/// </summary>
	private void OnLeaderboardsDismissed ()
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnLeaderboardsDismissed() Fired.");
	}
	
	
	/// <summary>
	/// Failure to open the leaderboard screen, with the error text.
	/// </summary>
	private void OnFailedToShowLeaderboards (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnFailedToShowLeaderboards() Fired. Error: " +  err);
	}
	

	/// <summary>
	/// Fires with no arguments when the achievements screen closes; logs only.
	/// </summary>
	private void OnAchievementsDismissed ()
	{
		if (this._debug) Debug.Log (GetType ().ToString () +  " - OnAchievementsDismissed() Fired.");
	}
	

	/// <summary>
	/// Failure to open the achievements screen, with the error text.
	/// </summary>
	private void OnFailedToShowAchievements (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToShowAchievements() Fired. Error: " +  err);
	}
	

	/// <summary>
	/// Success carries only the leaderboard id; the submitted score value is not passed to this
	/// handler.
	/// </summary>
	private void OnScoreSubmitted (string leaderboardId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnScoreSubmitted() Fired. leaderboardId: " +  leaderboardId);
	}


	/// <summary>
	/// Logs the leaderboard id with the error so a failed submission can be traced to its board.
	/// </summary>
	private void OnFailedToSubmitScore (string leaderboardId, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToSubmitScore() Fired. leaderboardId: " +  leaderboardId + ", Error: " +  err);
	}

	/// <summary>
	/// Success carries only the achievement id.
	/// </summary>
	private void OnAchievementUnlocked (string achievementId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnAchievementUnlocked Fired. achievementId: " +  achievementId);
	}
	

	/// <summary>
	/// Logs achievement id and error on one line.
	/// </summary>
	private void OnFailedToUnlockAchievement (string achievementId, string err)
	{	
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToUnlockAchievement() Fired. achievementId: " +  achievementId + ", Error: " +  err);
	}
	

	/// <summary>
	/// Only the achievement id is passed; the new step count is not part of this event.
	/// </summary>
	private void OnAchievementIncremented (string achievementId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnAchievementIncremented() Fired. achievementId: " +  achievementId);
	}
	

	/// <summary>
	/// Failure counterpart of OnAchievementIncremented.
	/// </summary>
	private void OnFailedToIncrementAchievement (string achievementId, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToIncrementAchievement() Fired. achievementId: " +  achievementId + ", Error: " +  err);
	}

	/// <summary>
	/// Three strings are logged on one line: invitationId, inviterName and inviterParticipantId.
	/// </summary>
	private void OnInvitationReceived (string invitationId, string inviterName, string inviterParticipantId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnInvitationReceived() Fired. " + 
			"invitationId -> " +  invitationId + ", " + 
			"inviterName -> " +  inviterName + ", " + 
			"inviterParticipantId -> " +  inviterParticipantId);
	}


	/// <summary>
	/// Receives the inviter's participant id, not the invitation id.
	/// </summary>
	private void OnInvitationAccepted (string inviterParticipantId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnInvitationAccepted() Fired. inviterParticipantId: " +  inviterParticipantId);
	}
	
	
	/// <summary>
	/// Same argument as OnInvitationAccepted: the inviter's participant id.
	/// </summary>
	private void OnInvitationDeclined (string inviterParticipantId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnInvitationDeclined() Fired. inviterParticipantId: " +  inviterParticipantId);
	}
	
	
	/// <summary>
	/// Receives the invitation id, matching the first argument of OnInvitationReceived.
	/// </summary>
	private void OnInvitationRemoved (string invitationId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnInvitationRemoved() Fired. invitationId: " +  invitationId);
	}

	/// <summary>
	/// Logs inbox dismissal; no arguments.
	/// </summary>
	private void OnInvitationInboxDismissed ()
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnInvitationInboxDismissed() Fired.");		
	}
	

	/// <summary>
	/// Failure to show the invitation inbox, with the error text.
	/// </summary>
	private void OnFailedToShowInvitationInbox (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToShowInvitationInbox() Fired. Error: " +  err);		
	}


	/// <summary>
	/// No room id is passed here; room details come later through the room events.
	/// </summary>
	private void OnQuickGameStarted ()
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnQuickGameStarted() Fired.");
	}


	/// <summary>
	/// Logs the error for a quick game that could not start.
	/// </summary>
	private void OnFailedToStartQuickGame (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToStartQuickGame() Fired. Error: " +  err);
	}
	

	/// <summary>
	/// Header with invitees.Count, then one line per invitee string; 2 invitees give 3 entries.
	/// </summary>
	private void OnPlayersInvitedToRoom (List<string> invitees)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnPlayersInvitedToRoom Fired. invitees.Count -> " +  invitees.Count);
			
			// Each invitee is logged as "invitees[i]: value".
			for (int i = 0; i < invitees.Count; i++)
			{
				Debug.Log ("invitees[" +  i + "]: " +  invitees[i]);
			}
		}
	}
	

	/// <summary>
	/// Logs the error for a failed room invitation.
	/// </summary>
	private void OnFailedToInvitePlayersToRoom (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToInvitePlayersToRoom() Fired. Error: " +  err);
	}
	


	/// <summary>
	/// Header with roomId and participants.Count, then one line per participant with six fields.
	/// </summary>
	private void OnConnectedToRoom (string roomId, List<GoogleParticipant> participants)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnConnectedToRoom Fired. " + 
				"roomId -> " +  roomId + ", " +
				"participants.Count -> " +  participants.Count);
				
			// An empty participant list leaves only the header line.
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
					"]: participantId -> " +  info.participantId + ", " +
					"displayName -> " +  info.displayName + ", " +
					"status -> " +  info.status + ", " +
					"iconImageUri -> " +  info.iconImageUri	 + ", " +
					"hiResImageUri -> " +  info.hiResImageUri + ", " +
					"isConnected -> " +  info.isConnected);
			}
		}
	}


	/// <summary>
	/// Same layout as OnConnectedToRoom, so connect and disconnect logs line up field for field.
	/// </summary>
	private void OnDisconnectedFromRoom (string roomId, List<GoogleParticipant> participants)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnDisconnectedFromRoom Fired. " + 
				"roomId -> " +  roomId + ", " + 
				"participants.Count -> " +  participants.Count);
				
			// Each line ends with isConnected, which shows each participant's connection flag at
			// disconnect time.
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
					"]: participantId -> " +  info.participantId + ", " + 
					"displayName -> " +  info.displayName + ", " +
					"status -> " +  info.status + ", " + 
					"iconImageUri -> " +  info.iconImageUri	+ ", " +
					"hiResImageUri -> " +  info.hiResImageUri + ", " +
					"isConnected -> " +  info.isConnected);
			}
		}
	}
	

	/// <summary>
	/// Logs a header with both counts, then the participants, then the peer ids; 2 participants and
	/// 1 peer give 1 + 2 + 1 = 4 entries.
	/// </summary>
	private void OnPeerDeclined (string roomId, List<GoogleParticipant> participants, List<string> peers)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnPeerDeclined Fired. " + 
				"roomId -> " +  roomId + ", " + 
				"participants.Count -> " +  participants.Count + ", " + 
				"peers.Count -> " +  peers.Count);
				
			// Participant lines come first, in list order, before any peer line.
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
				"]: participantId -> " +  info.participantId + ", " + 
				"displayName -> " +  info.displayName + ", " +
				"status -> " +  info.status + ", " + 
				"iconImageUri -> " +  info.iconImageUri	+ ", " +
				"hiResImageUri -> " +  info.hiResImageUri + ", " +
				"isConnected -> " +  info.isConnected);
			}
			
			// Peer id strings are logged last, one per line with their index.
			for (int i = 0; i < peers.Count; i++)
			{
				Debug.Log ("peers[" +  i + "]: " +  peers[i]);
			}
		}
	}
	

	/// <summary>
	/// Same three-part log as OnPeerDeclined: header, participant lines, peer lines.
	/// </summary>
	private void OnPeerInvitedToRoom (string roomId, List<GoogleParticipant> participants, List<string> peers)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnPeerInvitedToRoom Fired. " + 
				"roomId -> " +  roomId + ", " + 
				"participants.Count -> " +  participants.Count + ", " + 
				"peers.Count -> " +  peers.Count);
					
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
					"]: participantId -> " +  info.participantId + ", " + 
					"displayName -> " +  info.displayName + ", " +
					"status -> " +  info.status + ", " + 
					"iconImageUri -> " +  info.iconImageUri	+ ", " +
					"hiResImageUri -> " +  info.hiResImageUri + ", " +
					"isConnected -> " +  info.isConnected);
			}
			
			for (int i = 0; i < peers.Count; i++)
			{
				Debug.Log ("peers[" +  i + "]: " +  peers[i]);
			}
		}
	}
	

	/// <summary>
	/// Same three-part log; an empty peers list still prints "peers.Count -&gt; 0" in the header.
	/// </summary>
	private void OnPeerJoined (string roomId, List<GoogleParticipant> participants, List<string> peers)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnPeerJoined Fired. " + 
				"roomId -> " +  roomId + ", " + 
				"participants.Count -> " +  participants.Count + ", " + 
				"peers.Count -> " +  peers.Count);
					
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
				"]: participantId -> " +  info.participantId + ", " + 
				"displayName -> " +  info.displayName + ", " +
				"status -> " +  info.status + ", " + 
				"iconImageUri -> " +  info.iconImageUri	+ ", " +
				"hiResImageUri -> " +  info.hiResImageUri + ", " +
				"isConnected -> " +  info.isConnected);
			}
			
			for (int i = 0; i < peers.Count; i++)
			{
				Debug.Log ("peers[" +  i + "]: " +  peers[i]);
			}
		}
	}

	/// <summary>
	/// Same three-part log as the other peer events, header first.
	/// </summary>
	private void OnPeerLeft (string roomId, List<GoogleParticipant> participants, List<string> peers)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnPeerLeft Fired. " + 
				"roomId -> " +  roomId + ", " + 
				"participants.Count -> " +  participants.Count + ", " + 
				"peers.Count -> " +  peers.Count);
					
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
				"]: participantId -> " +  info.participantId + ", " + 
				"displayName -> " +  info.displayName + ", " +
				"status -> " +  info.status + ", " + 
				"iconImageUri -> " +  info.iconImageUri	+ ", " +
				"hiResImageUri -> " +  info.hiResImageUri + ", " +
				"isConnected -> " +  info.isConnected);
			}
			
			for (int i = 0; i < peers.Count; i++)
			{
				Debug.Log ("peers[" +  i + "]: " +  peers[i]);
			}
		}
	}
	

	/// <summary>
	/// Same three-part log; participant lines include isConnected for each entry.
	/// </summary>
	private void OnPeersConnected (string roomId, List<GoogleParticipant> participants, List<string> peers)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnPeersConnected Fired. " +  
				"roomId -> " +  roomId + ", " + 
				"participants.Count -> " +  participants.Count + ", " + 
				"peers.Count -> " +  peers.Count);
					
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
					"]: participantId -> " +  info.participantId + ", " + 
					"displayName -> " +  info.displayName + ", " +
					"status -> " +  info.status + ", " + 
					"iconImageUri -> " +  info.iconImageUri	+ ", " +
					"hiResImageUri -> " +  info.hiResImageUri + ", " +
					"isConnected -> " +  info.isConnected);
			}
			
			for (int i = 0; i < peers.Count; i++)
			{
				Debug.Log ("peers[" +  i + "]: " +  peers[i]);
			}
		}
	}
	

	/// <summary>
	/// Same three-part log as OnPeersConnected, for comparing before and after.
	/// </summary>
	private void OnPeersDisconnected (string roomId, List<GoogleParticipant> participants, List<string> peers)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnPeersDisconnected Fired. " + 
				"roomId -> " +  roomId + ", " + 
				"participants.Count -> " +  participants.Count + ", " + 
				"peers.Count -> " +  peers.Count);
					
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
					"]: participantId -> " +  info.participantId + ", " + 
					"displayName -> " +  info.displayName + ", " +
					"status -> " +  info.status + ", " + 
					"iconImageUri -> " +  info.iconImageUri	+ ", " +
					"hiResImageUri -> " +  info.hiResImageUri + ", " +
					"isConnected -> " +  info.isConnected);
			}
			
			for (int i = 0; i < peers.Count; i++)
			{
				Debug.Log ("peers[" +  i + "]: " +  peers[i]);
			}
		}
	}
	


	/// <summary>
	/// Logs only the peer's participant id.
	/// </summary>
	private void OnP2PConnected (string peerParticipantId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnP2PConnected() Fired. peerParticipantId: " +  peerParticipantId);
	}
	

	/// <summary>
	/// Disconnect counterpart of OnP2PConnected.
	/// </summary>
	private void OnP2PDisconnected (string peerParticipantId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnP2PDisconnected() Fired. peerParticipantId: " +  peerParticipantId);
	}
	


	/// <summary>
	/// Header with room id and participant count, then one six-field line per participant.
	/// </summary>
	private void OnRoomAutoMatching (string roomId, List<GoogleParticipant> participants)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnRoomAutoMatching Fired. " + 
				"roomId -> " +  roomId + ", " + 
				"participants.Count -> " +  participants.Count);
					
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
					"]: participantId -> " +  info.participantId + ", " + 
					"displayName -> " +  info.displayName + ", " +
					"status -> " +  info.status + ", " + 
					"iconImageUri -> " +  info.iconImageUri	+ ", " +
					"hiResImageUri -> " +  info.hiResImageUri + ", " +
					"isConnected -> " +  info.isConnected);
			}
		}
	}
	
	
	/// <summary>
	/// Same participant dump as OnRoomAutoMatching.
	/// </summary>
	private void OnRoomConnecting (string roomId, List<GoogleParticipant> participants)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnRoomConnecting Fired. " + 
				"roomId -> " +  roomId + ", " + 
				"participants.Count -> " +  participants.Count);
					
			for (int i = 0; i < participants.Count; i++)
			{
				var info = participants[i];
				Debug.Log ("participants[" +  i + 
					"]: participantId -> " +  info.participantId + ", " + 
					"displayName -> " +  info.displayName + ", " +
					"status -> " +  info.status + ", " + 
					"iconImageUri -> " +  info.iconImageUri	+ ", " +
					"hiResImageUri -> " +  info.hiResImageUri + ", " +
					"isConnected -> " +  info.isConnected);
			}
		}
	}
	

	/// <summary>
	/// Fires with no arguments, so nothing about the room is logged here.
	/// </summary>
	private void OnGameReadyToStart ()
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnGameReadyToStart() Fired.");
	}	
	

	/// <summary>
	/// Logs the room id of a reliable broadcast; the handler name is used as it stands.
	/// </summary>
	private void OnReliabeMessageBroadcasted (string roomId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnReliabeMessageBroadcasted() Fired. roomId: " +  roomId);
	}
	

	/// <summary>
	/// Logs room id and error for a failed reliable broadcast.
	/// </summary>
	private void OnFailedToBroadcastReliableMessage (string roomId, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToBroadcastReliableMessage() Fired. roomId: " +  roomId + ", Error: " +  err);
	}
	

	/// <summary>
	/// A single recipient id is logged, unlike the list form used by the unreliable send.
	/// </summary>
	private void OnReliableMessageSent (string roomId, string recipientParticipantId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnReliableMessageSent() Fired. roomId: " +  roomId + ", recipientParticipantId: " +  recipientParticipantId);
	}
	

	/// <summary>
	/// Logs room id, recipient id and error together.
	/// </summary>
	private void OnFailedToSendReliableMessage (string roomId, string recipientParticipantId, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToSendReliableMessage() Fired. roomId: " +  roomId + ", recipientParticipantId: " +  recipientParticipantId + ", Error: " +  err);
	}
	

	/// <summary>
	/// Logs the room id of an unreliable broadcast.
	/// </summary>
	private void OnUnreliableMessageBroadcasted (string roomId)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnUnreliableMessageBroadcasted() Fired. roomId: " +  roomId);
	}

	/// <summary>
	/// Failure counterpart of OnUnreliableMessageBroadcasted.
	/// </summary>
	private void OnFailedToBroadcastUnreliableMessage (string roomId, string err)
	{	
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToBroadcastUnreliableMessage() Fired. roomId: " +  roomId + ", Error: " +  err);
	}
	

	/// <summary>
	/// Header with recipientParticipantIds.Count, then one line per recipient id.
	/// </summary>
	private void OnUnreliableMessageSent (string roomId, List<string> recipientParticipantIds)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnUnreliableMessageSent() Fired. roomId: " +  roomId + ", recipientParticipantIds.Count: " +  recipientParticipantIds.Count);
			
			// Each recipient is logged with its index in the list.
			for (int i = 0; i < recipientParticipantIds.Count; i++)
			{
				Debug.Log ("recipientParticipantIds[" +  i + "]: " +  recipientParticipantIds[i]);
			}
		}
	}
	

	/// <summary>
	/// Same layout as OnUnreliableMessageSent, with the error text added to the header.
	/// </summary>
	private void OnFailedToSendUnreliableMessage (string roomId, List<string> recipientParticipantIds, string err)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnFailedToSendUnreliableMessage() Fired. roomId: " +  roomId + ", recipientParticipantIds.Count: " +  recipientParticipantIds.Count + ", Error: " +  err);
			
			for (int i = 0; i < recipientParticipantIds.Count; i++)
			{
				Debug.Log ("recipientParticipantIds[" +  i + "]: " +  recipientParticipantIds[i]);
			}
		}
	}
	

	/// <summary>
	/// Logs only messageData.Length, never the bytes themselves; a 12-byte payload logs
	/// "messageData.Length: 12".
	/// </summary>
	private void OnMessageReceived (string senderParticipantId, byte[] messageData)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnMessageReceived() Fired. senderParticipantId: " +  senderParticipantId + ", messageData.Length: " +  messageData.Length);
	}
	

	/// <summary>
	/// With debug on it writes six lines: the stateKey argument, then five fields of result,
	/// including its own stateKey so the two can be compared.
	/// </summary>
	private void OnDataSavedToCloud (int stateKey, CloudDataResult result)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnDataSavedToCloud() Fired. stateKey: " +  stateKey);
			
			// The following lines read result.localData and result.serverData, giving byte-length
			// counts only, not contents.
			Debug.Log ("dataSavedResult.stateKey -> " +  result.stateKey);
			Debug.Log ("dataSavedResult.hasConflict -> " +  result.hasConflict);
			Debug.Log ("dataSavedResult.localData.Length -> " +  result.localData.Length);
			Debug.Log ("dataSavedResult.serverData.Length -> " +  result.serverData.Length);
			Debug.Log ("dataSavedResult.resolvedVersion -> " +  result.resolvedVersion);
		}
	}
	

	/// <summary>
	/// Logs the state key and error of a failed cloud save.
	/// </summary>
	private void OnFailedToSaveDataToCloud (int stateKey, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToSaveDataToCloud() Fired. stateKey: " +  stateKey + ", Error: " +  err);
	}


	/// <summary>
	/// Same six-line layout as OnDataSavedToCloud, prefixed "dataLoadedResult" instead.
	/// </summary>
	private void OnDataLoadedFromCloud (int stateKey, CloudDataResult result)
	{
		if (this._debug)
		{
			Debug.Log (GetType ().ToString () +   " - OnDataLoadedFromCloud() Fired. stateKey: " +  stateKey);
			
			Debug.Log ("dataLoadedResult.stateKey -> " +  result.stateKey);
			Debug.Log ("dataLoadedResult.hasConflict -> " +  result.hasConflict);
			Debug.Log ("dataLoadedResult.localData.Length -> " +  result.localData.Length);
			Debug.Log ("dataLoadedResult.serverData.Length -> " +  result.serverData.Length);
			Debug.Log ("dataLoadedResult.resolvedVersion -> " +  result.resolvedVersion);
		}
	}
	

	/// <summary>
	/// Failure counterpart of OnDataLoadedFromCloud, keyed by state key.
	/// </summary>
	private void OnFailedToLoadDataFromCloud (int stateKey, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToLoadDataFromCloud() Fired. stateKey: " +  stateKey + ", Error: " +  err);
	}
	

	/// <summary>
	/// Logs the state key with the resolved version string.
	/// </summary>
	private void OnCloudSaveConflictResolved (int stateKey, string resolvedVersion)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnCloudSaveConflictResolved() Fired. stateKey: " +  stateKey + ", resolvedVersion: " +  resolvedVersion);
	}
	

	/// <summary>
	/// Logs state key, resolved version and error on one line.
	/// </summary>
	private void OnFailedToResolveCloudSaveConflict (int stateKey, string resolvedVersion, string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToResolveCloudSaveConflict() Fired. stateKey: " +  stateKey + ", resolvedVersion: " +  resolvedVersion + ", Error: " +  err);
	}
	


	/// <summary>
	/// Logs only the byte count of the loaded game data.
	/// </summary>
	private void OnSavedGameLoaded (byte[] gameData)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnSavedGameLoaded() Fired. gameData.Length: " +  gameData.Length);
	}
	

	/// <summary>
	/// Logs the error for a saved game that failed to load.
	/// </summary>
	private void OnFailedToLoadSavedGame (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToLoadSavedGame() Fired. Error: " +  err);
	}
	

	/// <summary>
	/// Save success arrives with no arguments; logs only.
	/// </summary>
	private void OnGameSaved ()
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnGameSaved() Fired.");
	}
	

	/// <summary>
	/// Logs the error for a failed save.
	/// </summary>
	private void OnFailedToSaveGame (string err)
	{
		if (this._debug) Debug.Log (GetType ().ToString () +   " - OnFailedToSaveGame() Fired. Error: " +  err);
	}
#endregion
	
#endregion
}
