/*
 * Serializable title and multi-line info text. Title also loads values saved under "_title".
 */
using System;
using com.beltelor.TLPLib.Extensions;
using game_general.Models.Game;
using UnityEngine.Serialization;

namespace game_general.Models {
  [Serializable]
  public struct WObjectStrings {
    [FormerlySerializedAs("_title")]
    public string title;
    [UnityEngine.TextArea]
    public string info;
  }
}
