/*
 * Holds one AI state along with a command index and a time stamp.
 */
using UnityEngine;

public class EW_COMMAND_NETSTREAM
{
	public EW_COMMAND_NETSTREAM()
	{
	}

	public EW_COMMAND_NETSTREAM(EW_COMMAND_NETSTREAM src)
	{
	}

	public AIAgent.STATE _state;

	public int _commandIndex;

	public double timeStamp;
}
