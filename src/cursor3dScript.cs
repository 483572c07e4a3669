using UnityEngine;

/// <summary>
/// Moves this object to where the mouse ray hits while the left button is held.
/// </summary>
public class cursor3dScript : MonoBehaviour {
	public Vector3 pos;
	public Transform rayCastPlane;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Uses the position from the previous frame, so the object trails by one frame.
		transform.position = pos;
		
		Ray cursor3dRay = Camera.main.ScreenPointToRay(Input.mousePosition);

		if (Input.GetMouseButton (0)) {
			RaycastHit hit = new RaycastHit();
			if (Physics.Raycast (cursor3dRay, out hit, 10000)){
				pos = hit.point;
			}
		} else {
			// When the button is released, the object is parked at height 20 above the origin.
			pos = new Vector3(0,20f,0);
		}
	}
}
