using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's text, one KEY=text a line in Resources/Text.txt, read once.
/// </summary>
public static class TextManager
{
	static Dictionary<string, string> texts;

	public static string GetText(string key)
	{
		if (texts == null)
		{
			texts = new Dictionary<string, string>();
			TextAsset asset = (TextAsset)Resources.Load("Text");
			foreach (string line in asset.text.Split('\r', '\n'))
			{
				string[] pair = line.Split('=', 2);
				if (pair.Length == 2)
				{
					texts[pair[0]] = pair[1];
				}
			}
		}
		return texts[key];
	}
}
