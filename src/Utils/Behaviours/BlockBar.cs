/*
 * Shows a fractional count as a row of BlockBarElement blocks: whole units fill blocks completely,
 * the fraction partly fills the next block, and the rest stay empty. Awake takes the serialized
 * firstBlock as both the template and the source of colors, and starts the list with it. Setting
 * activeActions or maxActions clones that template until there are enough blocks. setColors pushes
 * the colors to every block and then re-applies the values. blockList is only created in Awake, so
 * the setters need Awake to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Annotations;
using UnityEngine;
using UnityEngine.UI;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
// ReSharper disable ParameterHidesMember

namespace game_general.Utils.Behaviours {
  public class BlockBar : MonoBehaviour {
    /// <summary>
    /// Template block: maxActions clones it, and Awake reads the starting active and background
    /// colors from it.
    /// </summary>
    [SerializeField] BlockBarElement firstBlock;
    List<BlockBarElement> blockList;
    /// <summary>
    /// Defaults to white at 30% alpha.
    /// </summary>
    [SerializeField] Color inactiveColor = new Color(1, 1, 1, 0.3f);

    float _activeActions = 1;
    public float activeActions {
      get { return _activeActions; }
      set {
        // An unchanged value skips the refresh, so the blocks are not rewritten.
        if (_activeActions == value) return;
        _activeActions = value;
        refreshValues();
      }
    }

    Transform blockContainer;
    Color activeColor, backgroundColor;

    [UsedImplicitly]
    void Awake() {
      blockContainer = transform;
      activeColor = firstBlock.bar.color;
      backgroundColor = firstBlock.backgroundColor;
      blockList = new List<BlockBarElement> {firstBlock};
      refreshColors();
    }

    [UsedImplicitly]
    void Start() {
      refreshValues();
    }

    void refreshValues() {
      // Example: 2.4 gives iActions 3, so blocks 0 and 1 get 1 and block 2 gets 2.4 -
      // floor(2.39999) = 0.4.
      var iActions = Mathf.CeilToInt(activeActions);

      // The list only grows here; extra blocks are kept and set to 0.
      if (blockList.Count < iActions)
        maxActions = (uint) iActions;

      // The epsilon makes a whole count fill its last block: for 3.0, block 2 gets 3 -
      // floor(2.99999) = 1 rather than 0. For 0, no index equals -1, so every block gets 0.
      for (var i = 0; i < blockList.Count; i++)
        blockList[i].value =
          i == iActions - 1
            ? (float) (activeActions - Mathf.Floor(activeActions - 0.00001f))
            : i < iActions ? 1 : 0;
    }

    void refreshColors() {
      for (var i = 0; i < blockList.Count; i++) {
        blockList[i].activeColor = activeColor;
        blockList[i].inactiveColor = inactiveColor;
        blockList[i].backgroundColor = backgroundColor;
      }
    }

    public void setColors(Color active, Color inactive, Color background) {
      activeColor = active;
      inactiveColor = inactive;
      backgroundColor = background;

      refreshColors();
      refreshValues();
    }

    public void setColors(Color active) {
      setColors(
        active,
        active.withAlpha(inactiveColor.a),
        active.withAlpha(backgroundColor.a)
      );
    }

    public uint maxActions {
      get { return (uint) blockList.Count; }
      set {
        // At least one block is always kept.
        value = Math.Max(value, 1);

        while (blockList.Count < value) {
          // New blocks are clones of the first block and are placed under this transform without
          // keeping world position.
          var go = Instantiate(blockList[0]);

          go.transform.SetParent(blockContainer.transform, false);
          go.activeColor = activeColor;
          go.inactiveColor = inactiveColor;
          go.backgroundColor = backgroundColor;
          go.value = 0;

          blockList.Add(go);
        }

        while (blockList.Count > value) {
          // Extra blocks are destroyed from the end of the list.
          Destroy(blockList.Last().gameObject);
          blockList.RemoveAt(blockList.Count - 1);
        }
      }
    }

    /// <summary>
    /// Runs f on each block that is of type T and skips the others.
    /// </summary>
    public void withEachElemet<T>(Act<T> f) where T : BlockBarElement {
      foreach (var barElement in blockList) {
        F.opt(barElement as T).each(f);
      }
    }

    /// <summary>
    /// Runs f on the block at ind only if it is of type T.
    /// </summary>
    public void withIndElemet<T>(int ind, Act<T> f) where T : BlockBarElement {
      F.opt(blockList[ind] as T).each(f);
    }
  }
}
