/*
 * Unity component for an overhead camera that holds separate iPhone and iPad cameras, one camera
 * Transform per region, and thresholds, curves and zoom limits tuned in the inspector. Input
 * arrives through handlers that take a finger id and a screen position, and Unity drives Awake,
 * Start and Update. Other code can change region through SwitchRegion, either by direction or by
 * index.
 */
using UnityEngine;

public class OverheadViewController : IgnoreTimeScale
{
    /// <summary>
    /// A struct, so each position-and-time sample is copied by value when handed to
    /// PushMovementData.
    /// </summary>
    private struct FingerMovementData
    {
        public Vector2 pos;

        public float time;
    }

    /// <summary>
    /// Gives one SwitchRegion overload a direction value in place of an index.
    /// </summary>
    public enum RegionSwitchDirection
    {
        Forward,
        Backward
    }

    public Transform cameraTransform;

    public Camera camera_iPhone;

    public Camera camera_iPad;

    public float switchRegionSpeedThreshold;

    public int historyLength;

    public float historyTimeDelay;

    public Transform[] regionCameraTransforms;

    public Animation cameraAnimation;

    /// <summary>
    /// These curves are editable in the inspector, and AnimationCurve.Evaluate turns an input time
    /// into the curve's value.
    /// </summary>
    public AnimationCurve cameraSpeedCurve;

    public Transform cameraRotationPivot;

    public float rotationSpeed;

    public float rotationThreshold;

    public AnimationCurve cameraRotationDamping;

    public Transform zoomPivot;

    public float maxZoomOut;

    public float maxZoomSpeed;

    public float zoomAcceleration;

    public float zoomOutFreezeTime;

    public float zoomDelay;

    private int _currentRegion;

    private int _previousRegion;

    private float _switchRegionTime;

    private float _switchingStartedTime;

    private float _yawDampingThickness;

    private float _pitchDampingThickness;

    private int _rightFingerId;

    private float _lastFingerRelease;

    private bool _shouldMove;

    private float _currentZoomAcceleration;

    private float _currentZoomSpeed;

    private float _currentZoom;

    private float _stateStartTime;

    private float _stateStartZoom;

    private float _zoomStartTime;

    private float _zoomAccelerationPhasePath;

    private float _invMaxZoomOut;

    private void Awake()
    {
    }

    private void PushMovementData(FingerMovementData data)
    {
    }

    private void OnMousePressed(int fingerId, Vector2 pos)
    {
    }

    private void OnMouseReleased(int fingerId, Vector2 pos)
    {
    }

    private void OnMouseMoved(int fingerId, Vector2 pos)
    {
    }

    public void SwitchRegion(RegionSwitchDirection dir)
    {
    }

    public void SwitchRegion(int newRegion)
    {
    }

    private void Start()
    {
    }

    private void SetCurrentRegion(int region)
    {
    }

    public void FocusOnTheNewestMission()
    {
    }

    private void Update()
    {
    }

    private void Move()
    {
    }

    private void Zoom()
    {
    }
}
