using UnityEngine;

public class Store : MonoBehaviour
{
	public static Store storeScript = null;

	// The coins the store shows.
	public int coins;

	void Awake ()
	{
		storeScript = this;
	}

	public void UpdateStore ()
	{
		coins = PlayerRManager.player.coins;
	}
}
