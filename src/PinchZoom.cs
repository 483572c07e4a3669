/*
 * Zooms this object's camera with a two-finger pinch: on frames with exactly two touches it
 * compares the finger gap now with the gap before this frame's movement and adds the change, times
 * a speed, to the orthographic size or the field of view.
 */
using UnityEngine;

public class PinchZoom : MonoBehaviour 
{
    public float 	perspectiveZoomSpeed 	= 0.5f;        // The rate of change of the field of view in perspective mode.
    public float 	orthoZoomSpeed 			= 0.5f;        // The rate of change of the orthographic size in orthographic mode.

	private void Update () 
	{
	    if (Input.touchCount == 2) 
	    {
	        Touch 	touchZero 		= Input.GetTouch(0);
	        Touch 	touchOne 		= Input.GetTouch(1);
	
	        Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
	        Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;
	
	        float 	prevTouchDeltaMag 	= (touchZeroPrevPos - touchOnePrevPos).magnitude;
	        float 	touchDeltaMag 		= (touchZero.position - touchOne.position).magnitude;
	
	        // Positive when the fingers close in: a gap shrinking from 100 to 90 pixels gives 10,
	        // so at speed 0.5 the view widens by 5.
	        float 	deltaMagnitudeDiff 	= prevTouchDeltaMag - touchDeltaMag;
	
	        if (camera.isOrthoGraphic) 
	        {
	            camera.orthographicSize 	+= deltaMagnitudeDiff * orthoZoomSpeed;
	            camera.orthographicSize 	= Mathf.Max(camera.orthographicSize, 0.1f);
	        } 
	        else 
	        {
	            camera.fieldOfView 			+= deltaMagnitudeDiff * perspectiveZoomSpeed;
	            camera.fieldOfView 			= Mathf.Clamp(camera.fieldOfView, 20, 160);
	        }
	    }
	}
}
