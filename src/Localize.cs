using System.Collections.Generic;

public class Localize
{
	public static string CurrentLanguage = "English";

	public static void loadLanguage(string language, Dictionary<string, string> text, bool replace)
	{
	}
}
