// Stand-in for the Play Games plug-in: no sign-in service is reached. A local player signs in,
// the best score per leaderboard is kept in memory, and the plug-in's events are raised.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoogleGPGS
{
	static GoogleGPGS instance;
	readonly Dictionary<string, float> best = new Dictionary<string, float>();

	public bool signedIn { get; private set; }

	public static GoogleGPGS Instance()
	{
		if (instance == null)
		{
			instance = new GoogleGPGS();
			GoogleGPGSAgent.OnInitializationCompleted?.Invoke();
		}
		return instance;
	}

	public void Login()
	{
		if (signedIn) return;
		signedIn = true;
		GoogleGPGSAgent.OnUserLoggedIn?.Invoke();
	}

	public void SubmitScore(string leaderboardId, float score)
	{
		if (!signedIn)
		{
			GoogleGPGSAgent.OnFailedToSubmitScore?.Invoke(leaderboardId, "not signed in");
			return;
		}
		float old;
		if (!best.TryGetValue(leaderboardId, out old) || score > old) best[leaderboardId] = score;
		GoogleGPGSAgent.OnScoreSubmitted?.Invoke(leaderboardId);
	}

	public float BestScore(string leaderboardId)
	{
		float score;
		return best.TryGetValue(leaderboardId, out score) ? score : 0;
	}

	/// <summary>
	/// When signed in, the leaderboard id goes unused and no screen opens: the dismissed event is
	/// raised at once. The plug-in opens the Play Games leaderboard screen instead, and raises that
	/// event only once the player closes it.
	/// </summary>
	public void ShowLeaderboard(string leaderboardId)
	{
		if (signedIn) GoogleGPGSAgent.OnLeaderboardsDismissed?.Invoke();
		else GoogleGPGSAgent.OnFailedToShowLeaderboards?.Invoke("not signed in");
	}

	public void ShowAchievements()
	{
		if (signedIn) GoogleGPGSAgent.OnAchievementsDismissed?.Invoke();
		else GoogleGPGSAgent.OnFailedToShowAchievements?.Invoke("not signed in");
	}
}

/// <summary>The plug-in's events, with the listener's signatures, and its helpers for the listener object.</summary>
public static class GoogleGPGSAgent
{
	/// <summary>The plug-in's debug setting, which the listener reads to log its events.</summary>
	public static bool debugMode;

	public static Action OnInitializationCompleted, OnUserLoggedIn, OnUserLoggedOut, OnLeaderboardsDismissed,
		OnAchievementsDismissed, OnInvitationInboxDismissed, OnQuickGameStarted, OnGameReadyToStart, OnGameSaved;
	public static Action<string> OnInitializationFailed, OnUserFailedToLogIn, OnFailedToGetUserInfo,
		OnFailedToLoadAchievements, OnFailedToShowLeaderboards, OnFailedToShowAchievements, OnScoreSubmitted,
		OnAchievementUnlocked, OnAchievementIncremented, OnInvitationAccepted, OnInvitationDeclined,
		OnInvitationRemoved, OnFailedToShowInvitationInbox, OnFailedToStartQuickGame, OnFailedToInvitePlayersToRoom,
		OnP2PConnected, OnP2PDisconnected, OnReliabeMessageBroadcasted, OnUnreliableMessageBroadcasted,
		OnFailedToLoadSavedGame, OnFailedToSaveGame;
	public static Action<string, string> OnFailedToLoadLeaderboardMetadata, OnFailedToLoadLeaderboardScores,
		OnFailedToLoadCurrentPlayerLeaderboardScore, OnFailedToSubmitScore, OnFailedToUnlockAchievement,
		OnFailedToIncrementAchievement, OnFailedToBroadcastReliableMessage, OnReliableMessageSent,
		OnFailedToBroadcastUnreliableMessage;
	public static Action<string, string, string> OnInvitationReceived, OnFailedToSendReliableMessage;
	public static Action<GooglePlayerInfo> OnUserInfoArrived;
	public static Action<string, GoogleLeaderboardInfo> OnLeaderboardMetadataLoaded;
	public static Action<string, List<GoogleScoreInfo>> OnLeaderboardScoresLoaded;
	public static Action<string, GoogleScoreInfo> OnCurrentPlayerLeaderboardScoreLoaded;
	public static Action<List<GoogleAchievementInfo>> OnAchievementsLoaded;
	public static Action<List<string>> OnPlayersInvitedToRoom;
	public static Action<string, List<GoogleParticipant>> OnConnectedToRoom, OnDisconnectedFromRoom, OnRoomAutoMatching, OnRoomConnecting;
	public static Action<string, List<GoogleParticipant>, List<string>> OnPeerDeclined, OnPeerInvitedToRoom,
		OnPeerJoined, OnPeerLeft, OnPeersConnected, OnPeersDisconnected;
	public static Action<string, List<string>> OnUnreliableMessageSent;
	public static Action<string, List<string>, string> OnFailedToSendUnreliableMessage;
	public static Action<string, byte[]> OnMessageReceived;
	public static Action<byte[]> OnSavedGameLoaded;
	public static Action<int, CloudDataResult> OnDataSavedToCloud, OnDataLoadedFromCloud;
	public static Action<int, string> OnFailedToSaveDataToCloud, OnFailedToLoadDataFromCloud, OnCloudSaveConflictResolved;
	public static Action<int, string, string> OnFailedToResolveCloudSaveConflict;

	public static void RetrieveDebugMode(ref bool debug) { debug = debugMode; }

	/// <summary>Keeps the first listener object across levels; a later copy is destroyed.</summary>
	public static void RetainGameObject(ref bool instanceFound, GameObject gameObject, string name)
	{
		if (instanceFound)
		{
			UnityEngine.Object.Destroy(gameObject);
			return;
		}
		instanceFound = true;
		UnityEngine.Object.DontDestroyOnLoad(gameObject);
	}
}

public class GooglePlayerInfo
{
	public string id, userName, firstName, middleName, lastName, name, gender, email, locale, birthday, link,
		country, state, city, profilePicture;
}

public class GoogleLeaderboardInfo
{
	public string leaderboardId, displayName, iconImageUri, scoreOrder;
}

public class GoogleScoreInfo
{
	public string playerId, displayName, displayRank, displayScore, scoreHolderIconImageUri, scoreHolderHiResImageUri;
	public long rank, rawScore, timestampMillis;
}

public class GoogleAchievementInfo
{
	public string achievementId, name, description, type, state, formattedTotalSteps, formattedCurrentSteps,
		playerId, unlockedImageUri, revealedImageUri;
	public int totalSteps, currentSteps;
	public long lastUpdatedTimestamp;
}

public class GoogleParticipant
{
	public string participantId, displayName, status, iconImageUri, hiResImageUri;
	public bool isConnected;
}

public class CloudDataResult
{
	public int stateKey;
	public bool hasConflict;
	public byte[] localData, serverData;
	public string resolvedVersion;
}
