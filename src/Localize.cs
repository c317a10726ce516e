using System.Collections.Generic;

/// <summary>
/// The game's text in the current language.
/// </summary>
public class Localize
{
	public static string CurrentLanguage = "English";

	public static Dictionary<string, string> LoadedText = new Dictionary<string, string>();

	// replace drops the text loaded before; otherwise the new entries are added over it
	public static void loadLanguage(string language, Dictionary<string, string> text, bool replace)
	{
		if (replace)
		{
			LoadedText = new Dictionary<string, string>();
		}
		foreach (KeyValuePair<string, string> entry in text)
		{
			LoadedText[entry.Key] = entry.Value;
		}
	}
}
