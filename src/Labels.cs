using UnityEngine;

/// <summary>
/// Info labels: while InfoUse is on, a left click on a part shows that part's name until info use
/// is turned off.
/// </summary>
public class Labels : MonoBehaviour {
	public static bool InfoUse;
	public static string infoThis = "";
	public static bool InfoBool;

	// Use this for initialization
	void Start () {
		InfoUse = false;
		infoThis = "";
		InfoBool = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (InfoUse) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit, 10000f)) {
				infoThis = hit.collider.gameObject.name;
				InfoBool = true;
			}
		}
	}

	void OnGUI () {
		if (InfoBool) {
			GUI.Label(new Rect(Screen.width/2 + 200, 130, 200, 45), infoThis);
		}
	}
}
