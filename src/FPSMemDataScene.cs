/*
 * Records the main camera's viewport rect as text, first resetting the camera's aspect if the rect
 * holds NaN or a zero width or height.
 */
using System;
using UnityEngine;

//##if dev
public class FPSMemDataScene : FPSMemDataAbstract
{
    protected override void Fill(FPSMemRecord record)
    {
        Rect r = Camera.main.rect;
        if
        (
            float.IsNaN(r.x) ||
            float.IsNaN(r.y) ||
            float.IsNaN(r.width) ||
            float.IsNaN(r.height) ||
            float.Equals(0.0f, r.width) ||
            float.Equals(0.0f, r.height)
        )
        {
            Camera.main.ResetAspect();
        }

        // The rect is read again here, after any reset.
        record.Add("Viewport Rect", Camera.main.rect.ToString());
    }
}
//##endif
