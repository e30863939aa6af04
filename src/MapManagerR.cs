/*
 * Builds and holds the game's five maps as MapR entries in a list, tracks which one is current,
 * and links them to scene objects. The constructor fills the list through InitMaps, which sets the
 * current index to 4. The current index is 1-based for GetCurMap, while GetMapByIndex takes a
 * 0-based list position. Zombie mode picks its map number by level from a fixed ten-entry table.
 */
using UnityEngine;
using System.Collections;

public class MapManagerR
{
	public MapManagerR ()
	{
		InitMaps();
	}

	private GameResR gameRes;

	public ArrayList maps = new ArrayList();
	public MapR curUnlockMap;

	private int curMapIndexValue = 3;
	public int curMapIndex{
		get{return curMapIndexValue;}
		set{curMapIndexValue = value;}
	}

	public bool[] posPlayerAtUpMap1 = new bool[]{true,true,true,true,false,false,false,false,true,true,true,false,false,false,false,true,false,false,false,false};
	public bool[] posPlayerAtUpMap2 = new bool[]{true,true,false,true,false,true,false,true,false,false,true,true,false,true,false,true,false,true,false,true};
	public bool[] posPlayerAtUpMap3 = new bool[]{true,true,true,true,true,false,false,false,true,true,false,true,false,true,false,true,false,true,false,true};
	public bool[] posPlayerAtUpMap4 = new bool[]{true,true,true,true,false,false,true,true,false,false,false,true,true,true,true,true,true,true,true,true};

	public bool[] posPlayerMoveMap1 = new bool[]{true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};
	public bool[] posPlayerMoveMap2 = new bool[]{true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};
	public bool[] posPlayerMoveMap3 = new bool[]{true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};
	public bool[] posPlayerMoveMap4 = new bool[]{true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};

	public void SetCurMapIndex(int cmi){
		curMapIndex = cmi;
	}

	public int GetCurMapIndex(){
		return curMapIndex;
	}

	public MapR GetCurMap(){
		// The index is 1-based: the value 4 set by InitMaps gives maps[3], Oilfield, and a value
		// of 0 throws.
		return (MapR)maps[curMapIndex-1];
	}

	public MapR GetMapByIndex(int index){
		return (MapR)maps[index];
	}

	/// <summary>
	/// Runs after field initializers, so the posPlayerAtUp arrays already exist here. Maps are
	/// added in index order, so each map's setIndex value equals its list position.
	/// </summary>
	public void InitMaps(){
		MapR map = new MapR();
		map.setName("Village");
		map.setIndex(0);
		map.setPrice(20000);
		map.setSpriteName("map1");
		map.playerPosCount = 11;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap1;

		map.initMap();
		maps.Add(map);

		map = new MapR();
		map.setName("Desert");
		map.setIndex(1);
		map.setPrice(20000);
		map.setSpriteName("map2");
		map.playerPosCount = 8;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap2;
		map.initMap();
		maps.Add(map);

		map = new MapR();
		map.setName("Snow");
		map.setIndex(2);
		map.setPrice(20000);
		map.setSpriteName("map3");
		map.playerPosCount = 9;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap3;
		map.initMap();
		maps.Add(map);

		map = new MapR();
		map.setName("Oilfield");
		map.setIndex(3);
		map.setPrice(21000);
		map.setSpriteName("map4");
		map.playerPosCount = 8;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap4;
		map.initMap();
		maps.Add(map);

		// The fifth map skips setActive and playerPosCount and is given the same array object as
		// the second map.
		map = new MapR();
		map.setName("map5");
		map.setIndex(4);
		map.setPrice(22000);
		map.setSpriteName("map3t");
		map.posPlayerAtUp = posPlayerAtUpMap2;
		map.initMap();
		maps.Add(map);

		curMapIndex = 4;
	}

	public void CreateMap(){
		
	}

	public void ClearAllMaps(){
		GameObject[] tempObjects = GameObject.FindGameObjectsWithTag ("MAP");
		foreach(GameObject o in tempObjects){
			// Unity's Destroy takes effect at the end of the current frame, not immediately.
			Object.Destroy(o);
		}
	}

	public void SetCurUnlockMap(MapR map){
		curUnlockMap = map;
	}

	public void UnlockAllMaps(){
		for (int i = 0; i < maps.Count; i++) {
			((MapR)maps[i]).setActive(true);
		}
	}

	/// <summary>
	/// Pairs objects with maps by position; an array longer than the map list throws from the
	/// ArrayList indexer.
	/// </summary>
	public void setMapsRref(GameObject[] mapsO){
		for (int i=0; i<mapsO.Length; i++) {
			((MapR)maps[i]).setPref(mapsO[i]);
		}
	}

	public int[] mapMaping = new int[]{9,10,7,8,5,6,11,12,13,14};
	public int getZombieModeMap(int level){
		// Levels wrap every ten: level 12 gives index 1, returning 10+1 = 11. Level 0 or below
		// gives a negative remainder in C#, and the array access throws.
		int lIndex = (level - 1) % 10;
		return mapMaping[lIndex]+1;
	}
}
