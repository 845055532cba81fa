/*
 * Turns each path emitted by the observable into a rounded line mesh, scales the overlay texture
 * animation to the line's length, and moves the end marker to the last node.
 */
using System.Linq;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Reactive;
using game_general.Models;
using game_general.Models.Game.World;
using game_general.Utils;
using game_general.Utils.MeshGenerators;
using UnityEngine;

namespace game_general.Views.Game.World {
  class WalkLineView : View<WalkLineBinding> {
    public WalkLineView(
      IObservable<Path> pathWithStartObs, WalkLineBinding binding
    ) : base(binding) {
      track(
        pathWithStartObs.subscribe(path => {
          // Each node is shifted by half a unit on both axes, so (2, 3) becomes (2.5, 3.5).
          var nodes = path.originPlusNodes.Select(
            v2 => (Vector2) v2 + new Vector2(0.5f, 0.5f)
          ).ToArray();

          var generator = new LineGenerator();
          var length = generator.addLine(
            LineTools.roundCorners(nodes, 0.3f, 10).Select(a => (Vector3) a).ToArray(),
            0.2f, false
          );
          generator.createMesh(binding.lineMeshFilter.mesh);
          generator.createMesh(binding.overlayMeshFilter.mesh);

          // With a line length of 5 and overlayLength 1, the scale is 5 and the animation runs
          // from -5 to 1.
          var slideSpeed = length / binding.overlayLength;
          binding.textureAnimation.setScale(slideSpeed);
          binding.textureAnimation.start = -slideSpeed;
          binding.textureAnimation.end = 1;

          var end = nodes.last().get;
          binding.point.transform.position = new Vector3(end.x, 0, end.y);
        })
      );
    }
  }
}
