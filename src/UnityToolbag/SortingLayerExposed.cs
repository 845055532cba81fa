using UnityEngine;

namespace UnityToolbag
{
	/// <summary>
	/// A component that lets you take advantage of `SortingLayerAttribute`
	/// for editing field values.
	/// </summary>
	[AddComponentMenu("UnityToolbag/Sorting Layer Exposed")]
	public class SortingLayerExposed : MonoBehaviour { }
}
