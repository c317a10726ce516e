/*
 * Holds one shared static int array that stays null until it is assigned.
 */
using UnityEngine;
using zenmetor.Gluon;

public class GluonUtils {

    public static int[] _timerSpliter = null;

    public const int CHECK_SAVE = 1;

}
