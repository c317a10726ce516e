/*
 * Writes Hashtable, ArrayList, string, numeric, bool and null values as JSON text into a
 * StringBuilder, recursing through EJgetValue for nested containers. Booleans come out as 1 and 0,
 * and only five characters are escaped in strings.
 */
using System;

public static class JSON {

	static System.Collections.Generic.Dictionary<string, int> anw;

	
	private static void EJgetObject(System.Text.StringBuilder sb,System.Collections.Hashtable ht)
	{
		sb.Append('{');
		System.Collections.IDictionaryEnumerator it =ht.GetEnumerator();
		while (it.MoveNext()) {
			EJgetString(sb, it.Key.ToString());
			sb.Append(':');
			EJgetValue(sb, it.Value);
			// A comma follows every member; the last one is removed below.
			sb.Append(',');
		}
		if (ht.Count > 0) {
			// Example: after the loop the text is {"a":1,"b":2, and removing one character leaves
			// {"a":1,"b":2 before the closing brace.
			sb.Remove(sb.Length - 1, 1);
		}
		sb.Append('}');
	}
	
	
	private static void EJgetArray(System.Text.StringBuilder sb, System.Collections.ArrayList al)
	{
		sb.Append('[');
		System.Collections.IEnumerator it = al.GetEnumerator();
		while (it.MoveNext()) {
			EJgetValue(sb, it.Current);
			sb.Append(',');
		}
		if (al.Count > 0) {
			sb.Remove(sb.Length - 1, 1);
		}
		sb.Append(']');
	}
	
	
	private static void EJgetString(System.Text.StringBuilder sb, string val)
	{
		sb.Append('"');

		for(int i = 0; i< val.Length; i++) {
			char c = val[i];
			switch(c) {

			case '"'    : sb.Append("\\\""); break;
			case '\\'   : sb.Append("\\\\"); break;
			case '\r'   : sb.Append("\\r"); break;
			case '\n'   : sb.Append("\\n"); break;
			case '\t'   : sb.Append("\\t"); break;
			// Other control characters and non-ASCII characters are copied unescaped.
			default    : sb.Append(c); break;
			}
		}

		sb.Append('"');
	}



	private static void EJgetValue(System.Text.StringBuilder sb, object val)
	{

		if (val is Int32 ||
			val is Single ||
			val is Double ||
			val is UInt32 ||
			val is Byte ||
			val is UInt64 ||
			val is Int64 ||
			val is Int16 ||
			val is UInt16 ||
			val is SByte ||
			val is Decimal) {
			// Uses the invariant culture so 1.5 is written as 1.5 whatever the device locale is.
			sb.Append(Convert.ToString(val, System.Globalization.CultureInfo.InvariantCulture));
			return;
		}



        if (val is bool)
        {
            // Booleans are emitted as the numbers 1 and 0, not as true and false.
            sb.Append((bool)val ? "1" : "0");
			return;
		}



		if (val == null) {
			sb.Append("null");
			return;
		}




		if (val is System.Collections.Hashtable) {
			EJgetObject(sb, (System.Collections.Hashtable)val);
			return;
		}



		if (val is System.Collections.ArrayList) {
			EJgetArray(sb, (System.Collections.ArrayList)val);
			return;
		}



		if (val is string) {
			EJgetString(sb, (string)val);
			return;
		}




		// Unsupported types only log a warning and append nothing.
		CoreLib.Debug.LogWarning("JSON ENCODING ERROR: Datatype can't be encoded to JSON");
	}
}
