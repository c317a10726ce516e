/*
 * Holds one static attacklog string that is shared by the whole program.
 */
using UnityEngine;

public class DamageCounter
{	
	public static string attacklog = "";
}
