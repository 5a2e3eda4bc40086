using UnityEngine;

public class MapManager : MonoBehaviour
{
	// Half sizes of the map.
	public float width;
	public float height;

	// Explorer ground height under the position's x and y.
	public float GetHeight(Vector3 position)
	{
		return Mathf.Sin(position.x / width) + Mathf.Sin(position.y / height);
	}
}
