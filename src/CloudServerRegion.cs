/// <summary>
/// Four server regions, numbered 0 (EU) through 3 (Japan) in declaration order.
/// </summary>
public enum CloudServerRegion
{
    EU,
    US,
    Asia,
    Japan
}
