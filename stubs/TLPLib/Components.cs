// Replacement for com.beltelor.TLPLib.Components (behaviours), written from the project's calls.
using System.Collections.Generic;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;
using UnityEngine.EventSystems;

namespace com.beltelor.TLPLib.Components {
  /// <summary>Forwards UI pointer clicks on its object.</summary>
  public class UIClickForwarder : MonoBehaviour, IPointerClickHandler {
    readonly Subject<Unit> _onClick = new Subject<Unit>();
    public IObservable<Unit> onClick => _onClick;
    public void OnPointerClick(PointerEventData eventData) => _onClick.push(F.unit);
  }

  /// <summary>Spins its object while enabled.</summary>
  public class RotateAnimation : MonoBehaviour {
    public Vector3 degreesPerSecond = new Vector3(0, 0, 90);
    Quaternion initial;
    void Awake() => initial = transform.localRotation;
    void Update() => transform.Rotate(degreesPerSecond * Time.deltaTime);
    public void reset() => transform.localRotation = initial;
  }

  /// <summary>Scales its object back and forth between two factors while enabled.</summary>
  public class ScalePingPongAnimation : MonoBehaviour {
    public float from = 1, to = 1.2f, duration = 0.5f;
    Vector3 initial;
    float time;
    void Awake() => initial = transform.localScale;
    void OnDisable() { transform.localScale = initial; time = 0; }
    void Update() {
      time += Time.deltaTime;
      var t = duration > 0 ? Mathf.PingPong(time / duration, 1) : 1;
      transform.localScale = initial * Mathf.Lerp(from, to, t);
    }
  }

  /// <summary>
  /// Splits the screen into width × height regions (numbered x + y·width from the bottom left)
  /// and watches taps on them.
  /// </summary>
  public class RegionClickObservable : MonoBehaviour {
    readonly Subject<int> regionClicks = new Subject<int>();
    int width = 1, height = 1;

    public RegionClickObservable init(int width, int height) {
      this.width = width;
      this.height = height;
      return this;
    }

    void Update() {
      var tapped = false;
      foreach (var t in Input.touches)
        if (t.phase == TouchPhase.Began) { tapped = true; clicked(t.position); }
      if (!tapped && Input.GetMouseButtonDown(0)) clicked(Input.mousePosition);
    }

    void clicked(Vector2 pos) {
      if (Screen.width <= 0 || Screen.height <= 0) return;
      var x = Mathf.Clamp((int) (pos.x / Screen.width * width), 0, width - 1);
      var y = Mathf.Clamp((int) (pos.y / Screen.height * height), 0, height - 1);
      regionClicks.push(x + y * width);
    }

    /// <summary>Fires when the regions are tapped in this order within `seconds`.</summary>
    public IObservable<Unit> sequenceWithinTimeframe(int[] sequence, float seconds) => new Observable<Unit>(o => {
      var taps = new LinkedList<Tpl<int, float>>();
      return regionClicks.subscribe(region => {
        var now = Time.realtimeSinceStartup;
        taps.AddLast(F.t(region, now));
        while (taps.Count > sequence.Length) taps.RemoveFirst();
        if (taps.Count != sequence.Length || now - taps.First.Value._2 > seconds) return;
        var i = 0;
        foreach (var tap in taps) if (tap._1 != sequence[i++]) return;
        taps.Clear();
        o.push(F.unit);
      });
    });
  }
}
