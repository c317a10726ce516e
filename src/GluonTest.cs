/*
 * Declares an empty MonoBehaviour that has no fields or methods.
 */
using UnityEngine;

using zenmetor.Gluon;
using zenmetor.Utils.ZenmetorSoft;

public class GluonTest : MonoBehaviour {
}
