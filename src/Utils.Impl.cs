public static partial class Utils
{
    /// <summary>
    /// A callback that receives one untyped object.
    /// </summary>
    public delegate void OnUpdateList(object obj);

    /// <summary>
    /// Returns the string ID of an untyped object.
    /// </summary>
    public delegate string OnGetID(object obj);
}
