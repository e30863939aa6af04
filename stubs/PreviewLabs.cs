// A small working replacement for the third-party PreviewLabs.PlayerPrefs script, written from
// the game's calls: values are kept in memory, read from one plain file on first use and written
// to it by Flush, as "key=value" lines in the invariant culture.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace PreviewLabs
{
	public static class PlayerPrefs
	{
		private static readonly string path = Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");
		private static Dictionary<string, float> values;

		private static Dictionary<string, float> Values ()
		{
			if (values == null) {
				values = new Dictionary<string, float> ();
				if (File.Exists (path))
					foreach (string line in File.ReadAllLines (path)) {
						int i = line.LastIndexOf ('=');
						values [line.Substring (0, i)] = float.Parse (line.Substring (i + 1), CultureInfo.InvariantCulture);
					}
			}
			return values;
		}

		public static float GetFloat (string key, float defaultValue)
		{
			float v;
			return Values ().TryGetValue (key, out v) ? v : defaultValue;
		}

		public static void SetFloat (string key, float value)
		{
			Values () [key] = value;
		}

		public static void Flush ()
		{
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, float> kv in Values ())
				lines.Add (kv.Key + "=" + kv.Value.ToString ("R", CultureInfo.InvariantCulture));
			File.WriteAllLines (path, lines);
		}
	}
}
