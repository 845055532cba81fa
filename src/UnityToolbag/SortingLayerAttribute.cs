using UnityEngine;

namespace UnityToolbag
{
	/// <summary>
	/// Attribute to be applied to a `string` or `int` field to create a
	/// dropdown in the inspector.
	/// </summary>
	public class SortingLayerAttribute : PropertyAttribute { }
}
