/*
 * Update pushes each frame's real-time duration into realTime. fps maps every duration to 1 /
 * duration, and the windowed methods reduce the durations buffered over a given number of seconds.
 * fps is only assigned in Awake.
 */
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using UnityEngine;

namespace game_general.Utils.Behaviours {
  public class FPSCounter : MonoBehaviour {
    float lastTime;
    Subject<float> realTime = new Subject<float>();

    /// <summary>
    /// Reports FPS every frame.
    /// </summary>
    public IObservable<float> fps;

    void Awake() {
      lastTime = Time.realtimeSinceStartup;
      fps = realTime.map(time => 1f / time);
    }

    void Update() {
      var now = Time.realtimeSinceStartup;
      realTime.push(now - lastTime);
      lastTime = now;
    }

    public IObservable<float> worstFpsOverTime(float seconds) {
      return realTime.timeBufferQueue(seconds)
                     .map(
                        (b) => {
                          // Uses the longest frame in the window. Example: frames of 0.02 s and
                          // 0.05 s give 20 fps.
                          var maxTime = 0.0f;
                          foreach (var t in b)
                            maxTime = Mathf.Max(maxTime, t._1);
                          return 1f / maxTime;
                        }
                      );
    }

    public IObservable<float> averageFpsOverTime(float seconds) {
      return realTime.timeBufferQueue(seconds)
                     .map(
                        (b) => {
                          var time = 0f;
                          foreach (var t in b) time += t._1;
                          // Uses the mean frame time. Example: 0.02 s and 0.05 s average 0.035 s,
                          // which gives about 28.6 fps.
                          return 1f / (time / b.Count);
                        }
                      );
    }
  }
}
