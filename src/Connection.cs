/// <summary>
/// Connection states are numbered 0 to 4, and the byte-backed authentication type puts None at 255.
/// </summary>
public enum ConnectionState
{
    Disconnected,
    Connecting,
    Connected,
    Disconnecting,
    InitializingApplication
}

public enum CustomAuthenticationType : byte
{
    Custom,
    Steam,
    Facebook,
    None = byte.MaxValue
}
