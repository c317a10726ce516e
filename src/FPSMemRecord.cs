/*
 * Collects key/value pairs and prints them as key=value joined by semicolons, for example
 * Level=2;Level Count=5.
 */
using System.Collections.Generic;

//##if dev
public class FPSMemRecord
{
    private Dictionary<string, object> _dict = new Dictionary<string, object>();

    /// <summary>
    /// Dictionary.Add throws on a duplicate key.
    /// </summary>
    public void Add(string key, object value) { _dict.Add(key, value); }
    public void Clear() { _dict.Clear(); }
    public override string ToString() { return string.Join(";", System.Linq.Enumerable.Select(_dict, p => p.Key + "=" + p.Value)); }
}
//##endif
