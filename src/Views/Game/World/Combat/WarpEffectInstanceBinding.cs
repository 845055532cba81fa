/*
 * Plays a coloured warp effect, either as one instant pulse or as a multi-turn sequence of start,
 * going and finish phases. A state field guards each entry point so a phase begins only from its
 * expected predecessor. The doFinish flag keeps a finish request that comes before going has
 * begun. While drawing, a loop redraws every mesh under effectParent each frame with the effect
 * material and a shared property block whose _Multiply value the rise and fall tweens animate.
 * init must run before any start, since it creates block and sets color and effectParent.
 */
using System.Collections;
using System.Collections.Generic;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;  
using com.beltelor.TLPLib.Functional;
using game_general.Utils;
using game_general.Views.Components;
using UnityEngine;

namespace game_general.Views.Game.World.Combat {
  public class WarpEffectInstanceBinding : PooledBinding {
    public Material effectMaterial;
    public TweenBinding rise, fall;
    public float goingMultiply, maxMultiply;
    public PooledParticlesBinding startGO, goingGO, finishGO;
    public Audio warpAudio;
    public WarpLineBinding warpLine;

    /// <summary>
    /// NONE is the idle state. FINISHED stays until reset, because every start requires NONE.
    /// </summary>
    enum State { NONE, INSTANT, MULTI_START, MULTI_START_FINISHED, MULTI_GOING, MULTI_FINISH, FINISHED }
    State state = State.NONE;
    Color color;
    Transform effectParent;
    bool replaceShaders;
    MaterialPropertyBlock block;
    List<MeshRenderer> renderers = new List<MeshRenderer>();
    List<Mesh> meshes = new List<Mesh>();
    List<Transform> transforms = new List<Transform>();
    /// <summary>
    /// This is non-null while the draw loop runs, so startDraw and stopDraw never create a second
    /// loop.
    /// </summary>
    IEnumerator drawRoutine;
    PooledParticlesBinding goingParticles;
    bool doFinish;

    public void init(Color color, Transform effectParent, bool replaceShaders = true) {
      this.color = color;
      this.effectParent = effectParent;
      this.replaceShaders = replaceShaders;
      block = new MaterialPropertyBlock();
      block.AddColor("_Color", color);
    }

    public void instantStart(Option<Vector3> warpFrom) {
      if (state != State.NONE) return;
      state = State.INSTANT;
      StartCoroutine(instantStartRoutine(warpFrom));
    }

    public void multiTurnStart(Option<Vector3> warpFrom) {
      if (state != State.NONE) return;
      state = State.MULTI_START;
      StartCoroutine(multiTurnStartRoutine(warpFrom));
    }

    public void multiTurnGoing() {
      // NONE is accepted too, so going can begin directly without a start rise. If drawing is
      // already running, startDraw leaves it as it is.
      if (state != State.NONE && state != State.MULTI_START_FINISHED) return;
      state = State.MULTI_GOING;
      block.AddFloat("_Multiply", goingMultiply);
      goingParticles = createParticles(goingGO);
      startDraw();
      if (doFinish) multiTurnFinish();
    }

    /// <summary>
    /// A finish request made before MULTI_GOING is kept in doFinish. It is then carried out as soon
    /// as going begins.
    /// </summary>
    public void multiTurnFinish() {
      doFinish = true;
      if (state != State.MULTI_GOING) return;
      doFinish = false;
      state = State.MULTI_FINISH;
      // The looping going particles are released before the finish sequence spawns its own
      // particles.
      goingParticles.release();
      StartCoroutine(multiTurnFinishRoutine());
    }

    IEnumerator instantStartRoutine(Option<Vector3> warpFrom) {
      startDraw();
      yield return StartCoroutine(commonStartRoutine(warpFrom));
      // The instant pulse rises from 0 to maxMultiply, shows the real renderers again at the peak,
      // then fades back to 0.
      yield return animateMultiply(rise, 0, maxMultiply);
      setRenderersEnabled(true);
      yield return animateMultiply(fall, maxMultiply, 0);
      stopDraw();
      state = State.FINISHED;
    }

    IEnumerator multiTurnStartRoutine(Option<Vector3> warpFrom) {
      startDraw();
      yield return StartCoroutine(commonStartRoutine(warpFrom));
      // The start phase only rises to goingMultiply, which is the level held for the whole going
      // phase.
      yield return animateMultiply(rise, 0, goingMultiply);
      state = State.MULTI_START_FINISHED;
      // Going starts straight after the start rise ends. Any finish already requested is then
      // picked up when going begins.
      multiTurnGoing();
    }

    IEnumerator commonStartRoutine(Option<Vector3> warpFrom) {
      createParticles(startGO);
      AudioPlayer.play(warpAudio);
      // A warp line is drawn only when a source position is given and warpLine is set, and the
      // rise waits until the line's tween completes.
      if (warpFrom.isSome && warpLine != null) {
        yield return StartCoroutine(warpLine.instantiate(transform).run(warpFrom.get, transform.position));
      }
    }

    IEnumerator multiTurnFinishRoutine() {
      startDraw();
      var p = createParticles(finishGO);
      // The finish rises from goingMultiply rather than 0, so the effect does not jump down before
      // peaking.
      yield return animateMultiply(rise, goingMultiply, maxMultiply);
      setRenderersEnabled(true);
      yield return animateMultiply(fall, maxMultiply, 0);
      stopDraw();
      p.release();
      state = State.FINISHED;
    }

    void startDraw() {
      if (!replaceShaders) return;
      if (drawRoutine == null) {
        initRenderers();
        drawRoutine = drawMeshes();
        StartCoroutine(drawRoutine);
      }
    }

    void stopDraw() {
      if (!replaceShaders) return;
      if (drawRoutine != null) {
        cleanRenderers();
        StopCoroutine(drawRoutine);
        drawRoutine = null;
      }
    }

    /// <summary>
    /// Returns the coroutine so that callers can yield until the tween ends. Each step clears the
    /// block and re-adds the colour, because Clear drops every property.
    /// </summary>
    UnityEngine.Coroutine animateMultiply(TweenBinding tween, float start, float end) {
      return StartCoroutine(((AbstractGoTween) tween.floatTween(this, f => {
        block.Clear();
        block.AddColor("_Color", color);
        block.AddFloat("_Multiply", f);
      }, start, end)).waitForCompletion());
    }

    void initRenderers() {
      // The lists are cleared first so that repeated calls do not duplicate entries. meshes and
      // transforms stay index-aligned with renderers.
      cleanRenderers();
      effectParent.GetComponentsInChildren(renderers);
      foreach (var r in renderers) {
        meshes.Add(r.GetComponent<MeshFilter>().sharedMesh);
        transforms.Add(r.transform);
      }
      // The real renderers are hidden while their meshes are redrawn with the effect material.
      setRenderersEnabled(false);
    }

    void cleanRenderers() {
      renderers.Clear();
      meshes.Clear();
      transforms.Clear();
    }

    PooledParticlesBinding createParticles(PooledParticlesBinding go) {
      // Each particle instance sits at this object's origin and is tinted through its own property
      // block. Since it is a child of this object, reset releases it later.
      var instance = go.instantiate(transform);
      instance.transform.localPosition = Vector3.zero;
      var block = new MaterialPropertyBlock();
      block.AddColor("_Color", color);
      foreach (var ren in instance.GetComponentsInChildren<Renderer>()) {
        ren.SetPropertyBlock(block);
      }
      return instance;
    }

    IEnumerator drawMeshes() {
      yield return null;
      var mat = effectMaterial.instantiate();
      while (true) {
        // The texture scrolls at half a unit per second and wraps at 1; for example, at Time.time
        // 3.4 the offset is 0.7.
        mat.mainTextureOffset = new Vector2(0, Time.time * 0.5f % 1f);
        for (int i = 0; i < meshes.Count; i++) {
          Graphics.DrawMesh(meshes[i], transforms[i].localToWorldMatrix, mat, layer: 0, camera: null, submeshIndex: 0, properties: block, castShadows: false, receiveShadows: false);
        }
        yield return null;
      }
    }

    void setRenderersEnabled(bool enabled) {
      if (!replaceShaders) return;
      foreach (var ren in renderers) {
        ren.enabled = enabled;
      }
    }

    public override void reset() {
      // Renderers are re-enabled before stopDraw, because stopDraw clears the renderer list. In
      // the reverse order they would stay hidden.
      setRenderersEnabled(true);
      stopDraw();
      state = State.NONE;
      doFinish = false;
      // Clean all other particles
      foreach (Transform child in transform) {
        // Any pooled child is released here, including particles and warp lines spawned under this
        // transform.
        var binding = child.GetComponent<PooledBinding>();
        if (binding != null) binding.release();
      }
      cleanRenderers();
    }
  }
}
