/*
 * Checks MapManagerR's five-map catalogue, its current-map index, unlocking, pairing of scene
 * objects with maps and clearing them by tag, and the zombie-mode map lookup.
 */
using System;
using UnityEngine;
using Xunit;

public class MapManagerRTests
{
	[Fact]
	public void CatalogueCurrentMapAndUnlocks ()
	{
		MapManagerR manager = new MapManagerR ();
		string[] names = { "Village", "Desert", "Snow", "Oilfield", "map5" };
		int[] prices = { 20000, 20000, 20000, 21000, 22000 };
		string[] sprites = { "map1", "map2", "map3", "map4", "map3t" };
		Assert.Equal (5, manager.maps.Count);
		for (int i = 0; i < 5; i++) {
			MapR map = manager.GetMapByIndex (i);
			Assert.Equal ((names [i], i, prices [i], sprites [i]), (map.name, map.index, map.price, map.spriteName));
		}

		Assert.Equal ("Oilfield", manager.GetCurMap ().name);
		// SetCurMapIndex(1) gives the map at index 0, "Village", so the number it takes counts
		// from one.
		manager.SetCurMapIndex (1);
		Assert.Equal ("Village", manager.GetCurMap ().name);

		// Map 4 starts locked; UnlockAllMaps makes it active.
		Assert.False (manager.GetMapByIndex (4).active);
		manager.UnlockAllMaps ();
		Assert.True (manager.GetMapByIndex (4).active);
	}

	[Fact]
	public void SceneObjectsArePairedAndClearedByTag ()
	{
		MapManagerR manager = new MapManagerR ();
		GameObject first = new GameObject ();
		GameObject second = new GameObject ();
		first.tag = "MAP";
		second.tag = "MAP";
		GameObject other = new GameObject ();
		other.tag = "Other";

		// Two objects for five maps: they pair with maps 0 and 1 in order, and map 2 keeps a null
		// pref.
		manager.setMapsRref (new GameObject[] { first, second });
		Assert.Same (first, manager.GetMapByIndex (0).pref);
		Assert.Same (second, manager.GetMapByIndex (1).pref);
		Assert.Null (manager.GetMapByIndex (2).pref);

		manager.ClearAllMaps ();
		// Only the MAP-tagged objects go; the "Other" object stays until the test destroys it.
		Assert.Empty (GameObject.FindGameObjectsWithTag ("MAP"));
		Assert.Same (other, GameObject.FindGameObjectWithTag ("Other"));
		UnityEngine.Object.Destroy (other);
	}

	[Fact]
	public void ZombieModeMapCyclesEveryTenLevels ()
	{
		MapManagerR manager = new MapManagerR ();
		// Levels 1 and 11 both give 10 and level 10 gives 15, so the map repeats every ten levels;
		// level 0 throws, so levels start at 1.
		Assert.Equal (10, manager.getZombieModeMap (1));
		Assert.Equal (10, manager.getZombieModeMap (11));
		Assert.Equal (15, manager.getZombieModeMap (10));
		Assert.Throws<IndexOutOfRangeException> (() => manager.getZombieModeMap (0));
	}
}
