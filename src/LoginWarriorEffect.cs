/*
 * Warrior login effect inheriting all base hooks without overriding any.
 */
using UnityEngine;

public class LoginWarriorEffect : LoginCharEffect
{

}
