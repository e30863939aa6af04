using UnityEngine;

// The engine's part for the first scene: the object tagged "Games" with its scripts, then GameR.
GameObject games = new GameObject ();
games.tag = "Games";
games.AddComponent<GameSoundResR> ();
games.AddComponent<ShowMessage> ();
games.AddComponent<Store> ();
games.AddComponent<GameR> ();

if (GameR.gameManager != null)
	Debug.Log ("GameR got past the Android check.");
else
	Debug.Log ("The Android check refused: GameR.Awake stopped after keeping the screen awake (" + Screen.sleepTimeout + ").");
