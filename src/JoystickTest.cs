using UnityEngine;

public class JoystickTest : MonoBehaviour
{
    public Joystick _joystick;

    public Transform _joystickTransform;

    private Camera _Carema;

    private void Start()
    {
        this._Carema = UICamera.mainCamera;
    }

    private void OnPress(bool isDown)
    {
        if (isDown)
        {
            Vector3 curPos = this._Carema.ScreenToWorldPoint(UICamera.lastTouchPosition);
            this._joystick.transform.position = curPos;
        }
    }
}
