using UnityEngine;
using System.Collections;

/// <summary>
/// On each draggable animal of the truck scene: the animal follows the pointer while it is dragged.
/// Quail_Collider removes it once the animal has landed.
/// </summary>
public class Drag : MonoBehaviour {

	void OnMouseDrag () {
		Vector3 pointer = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		transform.position = new Vector3 (pointer.x, pointer.y, transform.position.z);
	}
}
