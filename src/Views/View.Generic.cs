/*
 * Gives typed views their binding: the canvas and transform constructors instantiate the prefab
 * under a parent, and the canvas path then copies the prefab's anchored position onto the new
 * instance.
 */
using UnityEngine;

namespace game_general.Views {
  abstract class View<BindingType> : View where BindingType : Binding {
    public readonly BindingType binding;

    protected View(BindingType binding) : base(binding) {
      this.binding = binding;
    }

    protected View(Canvas uiCanvas, IPrefabBinding<BindingType> prefab) : this(uiCanvas.transform, prefab) {
      // Runs after the chained constructor has assigned binding, which fixUIPosition reads.
      fixUIPosition(prefab);
    }

    protected View(Transform parent, IPrefabBinding<BindingType> prefab) : this(prefab.instantiate(parent)) { }

    protected void fixUIPosition(IPrefabBinding<BindingType> prefab) {
      var rectTransform = binding.GetComponent<RectTransform>();
      rectTransform.anchoredPosition = prefab.prefabBinding.GetComponent<RectTransform>().anchoredPosition;
    }
  }
}
