/*
 * A Unity component that only carries a public, serialized array of objects.
 */
using UnityEngine;

public class SharedObjects : MonoBehaviour {

	public Object[] objects;
}
