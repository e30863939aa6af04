/*
 * Holds game-wide static state shared across scenes: the current game state, aiming sensitivity
 * and smoothing, field-of-view limits and one instance of each manager. Awake creates each manager
 * only while its static field is still null, loads saved sensitivity and smoothing when the game
 * manager is first created, and looks up the sound resources. The setters store a value and flush
 * it to PreviewLabs PlayerPrefs at once. AddCoins credits coins given as a string.
 */
using UnityEngine;
using System.Collections;

public class GameR : MonoBehaviour
{
	public static GameState gameState = GameState.MENU;

	public const string sensitivityStr = "sensitivity";
	public const string smoothSpeedStr = "smoothSpeed";

	public const string packageName = "com.shoot.hunter.sniper.fire.shsf";

	public static AsyncOperation async;

	public static string b2 = "U3";

	public static bool bSound = true;

	public static float sensitivityValue = 0.65f;
	public static float smoothSpeed = 0.5f;
	public static float fov = 30;
	public static float fovmin = 5;
	public static float fovmax = 50;

	public static Purchase purchase = null;

	public static MapManagerR mapManager = null;
	public static WeaponManagerR weaponManager = null;
	public static PropManagerR propManager = null;
	public static ModeManagerR modeManager = null;
	public static GameManagerR gameManager = null;
	public static GameSoundResR gameSoundRes = null;

	public static Hashtable gameStateHashtable = new Hashtable();
	public static bool bBackGameState = false;

	public static GameManagerInterface gameManagerInterface = new GameManagerInterface();

	void Awake ()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep; // 禁止自动锁定熄灭屏幕

		// If U3dCallAndroid.c() returns false, Awake stops here, leaving the managers null and
		// gameSoundRes unassigned.
		if (!U3dCallAndroid.c ())
			return;

		if (mapManager == null)
			mapManager = new MapManagerR ();

		if (weaponManager == null)
			weaponManager = new WeaponManagerR ();

		if (propManager == null)
			propManager = new PropManagerR ();

		if (modeManager == null)
			modeManager = new ModeManagerR ();

		if (gameManager == null) {
			gameManager = new GameManagerR ();

			// These 0.5 defaults are used only when no value is saved under the key, and they
			// replace the 0.65 initializer for sensitivity.
			sensitivityValue = 0.5f;
			smoothSpeed = 0.5f;

			sensitivityValue = PreviewLabs.PlayerPrefs.GetFloat (GameR.sensitivityStr, sensitivityValue);
			smoothSpeed = PreviewLabs.PlayerPrefs.GetFloat (GameR.smoothSpeedStr, smoothSpeed);
		}

		if (PlayerRManager.player == null) {
			PlayerRManager.player = new PlayerR ();
		}

		// Needs an object tagged "Games" with a GameSoundResR component; unlike the managers, this
		// is reassigned on every Awake.
		gameSoundRes = GameObject.FindGameObjectWithTag ("Games").GetComponent<GameSoundResR> ();
	}

	public static void SetSensitivityValue (float sv)
	{
		sensitivityValue = sv;
		PreviewLabs.PlayerPrefs.SetFloat (GameR.sensitivityStr, sv);
		PreviewLabs.PlayerPrefs.Flush ();
	}

	public static void SetSmoothSpeed (float ss)
	{
		smoothSpeed = ss;
		PreviewLabs.PlayerPrefs.SetFloat (GameR.smoothSpeedStr, ss);
		PreviewLabs.PlayerPrefs.Flush ();
	}

	public static void SetGameState (GameState gs)
	{
		gameState = gs;
	}

	public void AddCoins (string coins)
	{
		// int.Parse throws on non-numeric text before any coins are added; "50" adds 50 to the
		// current balance.
		int ic = int.Parse (coins);
		PlayerRManager.player.setCoins (PlayerRManager.player.coins + ic);
		ShowMessage.msg.showMsg ("Got " + ic + " Coins.");

		// The store display is refreshed only while scene 0 is loaded.
		if (Application.loadedLevel == 0)
			Store.storeScript.UpdateStore();
	}
}
