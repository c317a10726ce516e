/*
 * Sends each record's text to WebStoreAddress as a memValue query parameter through a Unity WWW
 * request, and only logs a message when no address is set.
 */
using System;
using System.Linq;

//##if dev
public class FPSMemStoreWeb : FPSMemStoreAbstract
{
    public string WebStoreAddress;
    #region Store Methods

    public override void Store(FPSMemRecord[] records)
    {
        foreach (var record in records) Store(record);
    }

    private void Store(FPSMemRecord record)
    {
        if (string.IsNullOrEmpty(WebStoreAddress))
        {
            UnityEngine.Debug.Log("FPSMemStoreWeb cannot store as WebStoreAddress is null or empty.");
            return;
        }

        var memValue = record.ToString();
        // A '?' starts the query, or a '&' joins an existing one, so an address with no '?' gets
        // "?memValue=..." appended.
        string addr = WebStoreAddress + (WebStoreAddress.Contains('\u003F') ? '&' : '\u003F') + "memValue=" + memValue;
        UnityEngine.WWW www = new UnityEngine.WWW(addr);
    }

    #endregion
}
//##endif
