public partial class TestGetUserInfoLib
{
    /// <summary>
    /// A private compile-time constant of 10, shared by every part of this class.
    /// </summary>
    private const int logPadding = 10;
}
