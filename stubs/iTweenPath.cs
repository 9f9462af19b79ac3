// Stand-in for iTweenPath, iTween's named path: a component holding a name and its nodes, found in the
// scene as soon as it is added.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	public string pathName;
	public List<Vector3> nodes = new List<Vector3> ();

	/// <summary>The nodes of the scene's path of that name; none where the scene holds no such path.</summary>
	public static Vector3[] GetPath (string requestedName)
	{
		iTweenPath path = FindObjectsOfType<iTweenPath> ().FirstOrDefault (p => p.pathName == requestedName);
		return path == null ? new Vector3[0] : path.nodes.ToArray ();
	}
}
