/*
 * Tests GameR against the scene list and prefs file of the UnityEngine namespace built here. Awake
 * keeps the screen awake, then stops at the Android check, so no managers or player appear. The
 * aim settings reach the prefs file at once, and AddCoins adds parsed coins, shows a message and
 * refreshes the store only in scene 0.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

// GameR, the managers and the stand-in's scene are statics: no test runs beside another.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameRTests
{
	[Fact]
	public void AwakeKeepsTheScreenOnAndStopsAtTheAndroidCheck ()
	{
		Screen.sleepTimeout = 0;
		PlayerRManager.player = null;
		GameObject games = new GameObject ();
		games.tag = "Games";
		games.AddComponent<GameR> ();
		// Awake already ran inside AddComponent, so the object can leave the scene list at once
		// and later tag lookups won't find it.
		UnityEngine.Object.Destroy (games);

		// The value was reset to 0 above, so -1 here shows Awake set it.
		Assert.Equal (SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.Null (GameR.mapManager);
		Assert.Null (GameR.gameManager);
		Assert.Null (PlayerRManager.player);
	}

	[Fact]
	public void AimSettingsAreStoredAtOnceAndGameStateIsSet ()
	{
		CultureInfo culture = CultureInfo.CurrentCulture;
		// German writes 0.8 as "0,8", so the "=0.8" line below shows the file uses the invariant
		// culture.
		CultureInfo.CurrentCulture = new CultureInfo ("de-DE");
		GameR.SetSensitivityValue (0.8f);
		GameR.SetSmoothSpeed (0.25f);
		// Value 1 is no named member; starting there makes the MENU check below mean something.
		GameR.gameState = (GameState)1;
		GameR.SetGameState (GameState.MENU);

		Assert.Equal (0.8f, GameR.sensitivityValue);
		Assert.Equal (0.25f, GameR.smoothSpeed);
		string[] stored = File.ReadAllLines (Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt"));
		Assert.Contains (GameR.sensitivityStr + "=0.8", stored);
		Assert.Contains (GameR.smoothSpeedStr + "=0.25", stored);
		// A key that was never set returns the given default, here 3.
		Assert.Equal (3f, PreviewLabs.PlayerPrefs.GetFloat ("neverSet", 3f));
		Assert.Equal (GameState.MENU, GameR.gameState);
		CultureInfo.CurrentCulture = culture;
	}

	[Fact]
	public void AddCoinsCreditsThePlayerAndRefreshesTheMenuStore ()
	{
		GameObject games = new GameObject ();
		games.AddComponent<ShowMessage> ();
		games.AddComponent<Store> ();
		GameR game = games.AddComponent<GameR> ();
		UnityEngine.Object.Destroy (games);
		PlayerRManager.player = new PlayerR ();
		Application.loadedLevel = 0;

		game.AddCoins ("500");
		game.AddCoins ("250");
		// 500 + 250 = 750, and the message names only the last amount.
		Assert.Equal (750, PlayerRManager.player.coins);
		Assert.Equal ("Got 250 Coins.", ShowMessage.msg.message);
		Assert.Equal (750, Store.storeScript.coins);

		Application.loadedLevel = 1;
		// In scene 1 the coins rise to 800 but the store keeps 750, so the store refreshes only in
		// scene 0.
		game.AddCoins ("50");
		Assert.Equal (800, PlayerRManager.player.coins);
		Assert.Equal (750, Store.storeScript.coins);

		// The coins stay at 800, so a text that fails to parse changes nothing.
		Assert.Throws<FormatException> (() => game.AddCoins ("lots"));
		Assert.Equal (800, PlayerRManager.player.coins);
		// Restores scene 0 for later tests, since the level is static.
		Application.loadedLevel = 0;
	}
}
