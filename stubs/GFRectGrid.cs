// A stand-in for the rectangular grid component of a paid engine add-on that no registry serves:
// a grid whose origin is its object's position, with cells of the given spacing.
using UnityEngine;

public class GFRectGrid : MonoBehaviour
{
	/// <summary>The size of one cell along each axis.</summary>
	public Vector3 spacing = Vector3.one;
	/// <summary>The far corner of the grid's extent, counted from its origin.</summary>
	public Vector3 renderTo = new Vector3(1f, 1f, 1f);

	/// <summary>The world point of a point in grid coordinates.</summary>
	public Vector3 GridToWorld(Vector3 gridPoint)
	{
		return transform.position + Vector3.Scale(gridPoint, spacing);
	}

	/// <summary>The grid coordinates (whole numbers, the cell's index) of the box that holds a world point.</summary>
	public Vector3 NearestBoxG(Vector3 worldPoint)
	{
		Vector3 local = worldPoint - transform.position;
		return new Vector3(Mathf.FloorToInt(local.x / spacing.x), Mathf.FloorToInt(local.y / spacing.y), Mathf.FloorToInt(local.z / spacing.z));
	}
}
