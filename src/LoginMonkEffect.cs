/*
 * Monk login effect keeping every base hook, so all do nothing.
 */
using UnityEngine;

public class LoginMonkEffect : LoginCharEffect
{
}
