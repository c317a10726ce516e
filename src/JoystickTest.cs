/*
 * Moves the joystick to wherever the pointer is pressed. It converts the last touch position from
 * screen to world space through the UI camera cached in Start.
 */
using UnityEngine;

public class JoystickTest : MonoBehaviour
{
    public Joystick _joystick;

    public Transform _joystickTransform;

    private Camera _camera;

    private void Start()
    {
        this._camera = UICamera.mainCamera;
    }

    private void OnPress(bool isDown)
    {
        if (isDown)
        {
            Vector3 curPos = this._camera.ScreenToWorldPoint(UICamera.lastTouchPosition);
            this._joystick.transform.position = curPos;
        }
    }
}
