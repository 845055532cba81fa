using System.Collections;
using System.Collections.Generic;
using com.beltelor.TLPLib.Functional;
using UnityEngine;

namespace game_general.Views.Game.World {
  /// <summary>
  /// Prefab of the scene's sound output: source plays the one-shot sounds; faded sounds get sources of
  /// their own, added to this object as needed and reused.
  /// </summary>
  public class AudioBinding : Binding {
    public AudioSource source;
  }

  /// <summary>
  /// Plays game sounds from anywhere once init has been given the player; before that nothing
  /// plays.
  /// </summary>
  class AudioPlayer {
    static Option<AudioPlayer> instance = F.none<AudioPlayer>();

    public static void init(AudioPlayer player) { instance = player.some(); }

    public static void play(Audio audio) { instance.each(p => p.playOnce(audio)); }

    /// <summary>
    /// Plays for the given seconds, fading in at the start and out before the end.
    /// </summary>
    public static void play(AudioWithFade audio, float seconds) {
      instance.each(p => p.playFaded(audio, seconds));
    }

    readonly AudioBinding binding;
    readonly Stack<AudioSource> freeSources = new Stack<AudioSource>();

    /// <summary>
    /// Sources play only in the scene, so the prefab is copied there.
    /// </summary>
    public AudioPlayer(AudioBinding prefab) { binding = Object.Instantiate(prefab); }

    void playOnce(Audio audio) {
      if (audio.clip) binding.source.PlayOneShot(audio.clip, audio.volume);
    }

    void playFaded(AudioWithFade audio, float seconds) {
      if (!audio.clip) return;
      var source = freeSources.Count > 0 ? freeSources.Pop() : binding.gameObject.AddComponent<AudioSource>();
      source.clip = audio.clip;
      source.loop = audio.startAtRandomAndLoop;
      source.time = audio.startAtRandomAndLoop ? Random.value * audio.clip.length : 0;
      source.volume = 0;
      source.Play();
      binding.StartCoroutine(fade(source, audio, seconds));
    }

    IEnumerator fade(AudioSource source, AudioWithFade audio, float seconds) {
      for (var t = 0f; t < seconds; t += Time.deltaTime) {
        var fadeIn = audio.fadeInDuration > 0 ? t / audio.fadeInDuration : 1;
        var fadeOut = audio.fadeOutDuration > 0 ? (seconds - t) / audio.fadeOutDuration : 1;
        source.volume = audio.volume * Mathf.Clamp01(Mathf.Min(fadeIn, fadeOut));
        yield return null;
      }
      source.Stop();
      freeSources.Push(source);
    }
  }
}
