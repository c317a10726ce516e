using System.Collections.Generic;

//##if dev
public class FPSMemRecord
{
    private Dictionary<string, object> _dict = new Dictionary<string, object>();

    public void Add(string key, object value) { _dict.Add(key, value); }
    public void Clear() { _dict.Clear(); }
}
//##endif
