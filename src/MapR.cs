/*
 * Holds one map's data in public fields; six fields have one-line setters, playerPosCount and
 * posPlayerAtUp have none, and initMap has an empty body.
 */
using UnityEngine;

public class MapR
{
	public string name;
	public int index;
	public int price;
	public string spriteName;
	public int playerPosCount;
	public bool active;
	public bool[] posPlayerAtUp;
	public GameObject pref;

	public void setName (string n)
	{
		name = n;
	}

	public void setIndex (int i)
	{
		index = i;
	}

	public void setPrice (int p)
	{
		price = p;
	}

	public void setSpriteName (string s)
	{
		spriteName = s;
	}

	public void setActive (bool a)
	{
		active = a;
	}

	public void setPref (GameObject p)
	{
		pref = p;
	}

	public void initMap ()
	{
	}
}
