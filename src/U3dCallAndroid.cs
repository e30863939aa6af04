using UnityEngine;

public class U3dCallAndroid
{
	// Asks the game's Android side whether this install may run.
	public static bool c ()
	{
		AndroidJavaClass jc = new AndroidJavaClass (GameR.packageName + ".U3dCallAndroid");
		return jc.CallStatic<bool> ("c");
	}
}
