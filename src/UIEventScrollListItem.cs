/*
 * An empty MonoBehaviour; it adds only a component type to attach.
 */
using UnityEngine;

public class UIEventScrollListItem : MonoBehaviour
{
}
