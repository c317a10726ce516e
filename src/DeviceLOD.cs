/*
 * A serializable per-device record that maps a model and a list of device names to level, fps and
 * NPC count values.
 */
using System.Xml.Serialization;

[System.Serializable]
public class DeviceLOD
{
    public string _deviceModel;
    public string[] _deviceNames;
    public int _level;
    public int _fps;
    public int _npcCount;
}
