/*
 * Awake stores each new instance in msg, so the latest one wins; showMsg keeps the text and logs
 * it.
 */
using UnityEngine;

public class ShowMessage : MonoBehaviour
{
	public static ShowMessage msg = null;

	// The message on show.
	public string message;

	void Awake ()
	{
		msg = this;
	}

	public void showMsg (string m)
	{
		message = m;
		Debug.Log (m);
	}
}
