/*
 * Turns a grid of filled cells into a glow texture plus matching meshes. execute upsamples the
 * BitArray map into an int grid with a blur margin and runs several unnormalised box blurs that
 * together approximate a Gaussian. createTexture then maps each summed value onto a gradient
 * between two colors. tesselate walks the cell borders as marching-squares contours and feeds them
 * to LibTessDotNet for the glow mesh and to the cached LineGenerator for an outline. A CacheData
 * carries buffers, the last pixels and the line generator between calls, and a partial update
 * relies on them to recompute only one region.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.beltelor.TLPLib.Annotations;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Data;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Utilities;
using LibTessDotNet;
using game_general.Models;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

namespace game_general.Utils.MeshGenerators {
  static class GlowGenerator {
    /// <summary>
    /// Reusable state passed to every execute call. The blur buffers only grow, and texturePixels
    /// holds the previous call's colors for a later partial update.
    /// </summary>
    public class CacheData {
      public readonly List<Vector3> walkContour = new List<Vector3>();
      public readonly LineGenerator lineGenerator = new LineGenerator();

      public int[] boxBlur;
      public int[] boxBlurTmp;
      public Option<Color32[]> texturePixels;

      /// <summary>
      /// Reallocates both blur buffers together only when the current one is too small. They may
      /// therefore be longer than the image, so callers bound their loops by the requested size.
      /// </summary>
      public void ensureSize(int size, [CanBeNull] LogI log) {
        if (boxBlur == null || boxBlur.Length < size) {
          boxBlur = new int[size];
          boxBlurTmp = new int[size];
        }
      }
    }

    /// <summary>
    /// Step vectors indexed by walkContour: 0 is -x, 1 is +y, 2 is +x, 3 is -y.
    /// </summary>
    static readonly Vect2[] dirs = {
      new Vect2(-1, 0),
      new Vect2(0, 1),
      new Vect2(1, 0),
      new Vect2(0, -1),
    };

    public static Texture2D execute(
      CacheData cacheData,
      Option<Mesh> glowMesh,
      Mesh lineMesh,
      Size2 size,
      BitArray map,
      int resolution,
      int glowWidth, 
      int blurPasses,
      float lineWidth, 
      float brightness,
      bool inside,
      float cornerRadius,
      Color color1,
      Color color2,
      Option<float> quadSize,
      Option<Tpl<WBounds, Texture2D>> partialUpdate,
      LogI log,
      bool invertFill
    ) {
      var w = size.x;
      var h = size.y;
      
      var boxes = boxesForGauss(glowWidth, blurPasses);
      // The margin is one pixel plus the total blur spread. Example: glowWidth 3 and blurPasses 3
      // give boxes [5, 5, 7] and padding 1 + 2 + 2 + 3 = 8, so a 10-cell-wide map at resolution 4
      // becomes 8*2 + 40 = 56 pixels wide.
      var padding = 1 + boxes.Sum(t => t / 2);
      var resultWidth = padding * 2 + w * resolution;
      var resultHeight = padding * 2 + h * resolution;
      var resultSize = new Size2(resultWidth, resultHeight);
      
      cacheData.ensureSize(resultSize.linearSize, log);
      var grid = cacheData.boxBlur;
      
      // Converts the dirty region from cells to pixels, widened on each side by one cell plus
      // padding + 1 pixels and clamped to the texture. These are the pixels whose colors get
      // rewritten.
      var partialUpdateWithExtraPixels = partialUpdate.map(p => F.t(p._1.mapVal(b => new WBounds(
        new Vect2(Math.Max((b.start.x - 1) * resolution - 1, 0), Math.Max((b.start.y - 1) * resolution - 1, 0)),
        new Vect2(Math.Min((b.end.x + 1) * resolution + padding*2 + 1, resultWidth), Math.Min((b.end.y + 1) * resolution + padding*2 + 1, resultHeight))
      )), p._2));

      if (!invertFill) {
        // Clears only the used prefix, since the cached buffer may be longer from an earlier,
        // larger map.
        Array.Clear(grid, 0, resultWidth * resultHeight);
        
        for (var x = 0; x < w; ++x)
          for (var y = 0; y < h; ++y) {
            if (!map[size.index(x, y)]) continue;

            // Each filled cell sets the samples from its own corner to its opposite corner
            // inclusive, resolution + 1 per side, offset by padding. Neighbouring cells share
            // their border samples.
            for (var neighbourX = 0; neighbourX <= resolution; ++neighbourX)
              for (var neighbourY = 0; neighbourY <= resolution; ++neighbourY)
                grid[resultSize.index(x * resolution + neighbourX + padding, y * resolution + neighbourY + padding)] = 1;
          }
      }
      else {
        // Inverted fill starts fully set, so the padding margin also counts as filled and only
        // empty cells are cleared.
        for (var i = 0; i < resultWidth * resultHeight; ++i) grid[i] = 1;

        for (var x = 0; x < w; ++x)
          for (var y = 0; y < h; ++y) {
            if (map[size.index(x, y)]) continue;

            for (var neighbourX = 0; neighbourX <= resolution; ++neighbourX)
              for (var neighbourY = 0; neighbourY <= resolution; ++neighbourY)
                grid[resultSize.index(x * resolution + neighbourX + padding, y * resolution + neighbourY + padding)] = 0;
          }
      }
      
      // The blur region is the dirty region widened by another padding, then clamped. Box sums
      // count pixels outside their region as zero, so this extra margin keeps the sums inside the
      // dirty region unaffected.
      var updateBounds = partialUpdateWithExtraPixels.map(a => a._1).fold(
        new WBounds(new Vect2(0, 0), new Vect2(resultSize.x, resultSize.y)),
        b => new WBounds(
          new Vect2(Math.Max(b.start.x - padding, 0), Math.Max(b.start.y - padding, 0)),
          new Vect2(Math.Min(b.end.x + padding, resultWidth), Math.Min(b.end.y + padding, resultHeight))
        )
      );

      boxBlur2(resultSize, grid, boxes, cacheData, updateBounds);
      
      // Each pass sums box² samples without dividing. A fully covered area therefore ends at the
      // product of all box² values, e.g. 25·25·49 = 30625 for [5, 5, 7], and createTexture scales
      // by this.
      var max = 1;

      for (var i = 0; i < boxes.Length; ++i) {
        max *= boxes[i] * boxes[i];
      }

      var result = createTexture(
        resultSize, grid, max, brightness, color1, color2, inside, cacheData, partialUpdateWithExtraPixels
      );

      tesselate(
        glowMesh, lineMesh, size, map, resolution, lineWidth, inside, cornerRadius, quadSize,
        w, h, padding, resultWidth, resultHeight, cacheData
      );

      return result;
    }

    /// <summary>
    /// Builds the glow and outline meshes in cell units. w and h are the texture size in pixels,
    /// used for the outer rectangle and the UVs.
    /// </summary>
    static void tesselate(
      Option<Mesh> glowMeshOpt, Mesh lineMesh, Size2 size, BitArray map, int resolution,
      float lineWidth, bool inside, float cornerRadius, Option<float> quadSize,
      int cellsW, int cellsH, int padding, int w, int h, CacheData cd
    ) {
      // Counts passes per cell corner, (cellsW + 1) by (cellsH + 1), so a contour is not walked
      // again from another of its corners.
      var visitedNodes = new int[cellsW + 1, cellsH + 1];

      // Cells outside the map read as empty, so contours close around shapes that touch the
      // border.
      Func<int, int, int> cell = (x, y) =>
        x >= 0 && y >= 0 && x < cellsW && y < cellsH ? map[size.index(x, y)] ? 1 : 0 : 0;

      // Packs the four cells meeting at corner (x, y) into 0–15: bit 1 is (x-1, y), bit 2 is (x,
      // y), bit 4 is (x-1, y-1), bit 8 is (x, y-1).
      Func<int, int, int> square = (x, y) => cell(x - 1, y) + (cell(x, y) << 1) + (cell(x - 1, y - 1) << 2) + (cell(x, y - 1) << 3);

      var tess = new Tess();
      var lineGenerator = cd.lineGenerator;
      var drawLine = lineWidth != 0;
      var drawGlow = glowMeshOpt.isSome;

      for (var x = 0; x <= cellsW; ++x)
        for (var y = 0; y <= cellsH; ++y) {
          var quad = square(x, y);
          // 0 and 15 mean all four cells agree, so no border passes this corner.
          if (quad == 0 || quad == 15) continue;
          
          // Skips corners already walked, except value 9 with one pass. Its two diagonal cells can
          // carry two separate contours, so it may still start another.
          if (visitedNodes[x, y] != 0 && (quad != 9 || visitedNodes[x, y] != 1)) continue;

          // The returned list is CacheData's shared buffer and is overwritten by the next walk, so
          // both consumers take it right away.
          var list = walkContour(new Vect2(x, y), cornerRadius, square, visitedNodes, cd);

          // With a fixed quadSize the contours are left out, and the glow mesh is only the
          // rectangle added below.
          if (drawGlow && quadSize.isEmpty) tess.AddContour(list);
          if (drawLine) lineGenerator.addLine(list, lineWidth, closed: true);
        }

      if (drawGlow) {
        // Adds a rectangle matching the texture's extent in cell units (pixel p sits at cell (p -
        // padding) / resolution), grown by quadSize. Under EvenOdd the area between it and the
        // contours is filled for an outside glow. Inside mode without quadSize fills the contours
        // alone.
        if (!inside || quadSize.isDefined) {
          var mySize = quadSize.getOrElse(0);

          var vertices = new[] {
            new Vector3(0 - padding - mySize, 0 - padding - mySize) / resolution,
            new Vector3(w - padding + mySize, 0 - padding - mySize) / resolution,
            new Vector3(w - padding + mySize, h - padding + mySize) / resolution,
            new Vector3(0 - padding - mySize, h - padding + mySize) / resolution,
          };

          tess.AddContour(vertices, ContourOrientation.CounterClockwise);
        }

        tess.Tessellate(WindingRule.EvenOdd, ElementType.Polygons, 3);
      }

      var triangles = new int[tess.ElementCount * 3];
      
      glowMeshOpt.each(glowMesh => {
        glowMesh.Clear();

        if (tess.ElementCount > 0) {
          Array.Copy(tess.Elements, triangles, tess.ElementCount * 3);

          var vertices = tess.Vertices;
          // Inverts the cell-to-pixel mapping and adds half a pixel to hit pixel centers. With
          // padding 8 and w 56, vertex x 0 gets u = 8.5 / 56.
          var uv = vertices.Select(vert => new Vector2(
            (vert.x * resolution + padding + 0.5f) / w,
            (vert.y * resolution + padding + 0.5f) / h
          )).ToArray();

          // Vertices are set before triangles so the indices are in range when Unity checks them.
          // With no elements, the empty triangle array leaves an empty mesh.
          glowMesh.vertices = vertices;
          glowMesh.uv = uv;
        }

        glowMesh.triangles = triangles;

        glowMesh.RecalculateBounds();
        glowMesh.RecalculateNormals();
      });

      if (drawLine) {
        lineGenerator.createMesh(lineMesh);
        // Empties the cached generator so the next call starts without this call's lines.
        lineGenerator.clear();
      }
    }

    /// <summary>
    /// Follows one border from start, choosing each step from the corner value. It records only
    /// corners where the direction turns, so a straight run collapses to its two ends.
    /// </summary>
    static List<Vector3> walkContour(
      Vect2 start, float cornerRadius, Func<int, int, int> squareValue, int[,] visitedNodes, CacheData cd
    ) {
      var points = cd.walkContour;
      points.Clear();
      var lastDirectionIndex = 3;
      
      var v = squareValue(start.x, start.y);
      // The assumed incoming direction decides whether the start corner counts as a turn and which
      // exit a saddle start takes.
      if (v != 2) lastDirectionIndex = 0;

      var current = start;
      
      for (;;)
      {
        var dirIndex = 3;

        switch (squareValue(current.x, current.y)) {
          case 0:
          case 15:
            break;
          case 1:
          case 5:
          case 13:
            dirIndex = 1;
            break;
          case 8:
          case 10:
          case 11:
            dirIndex = 3;
            break;
          case 4:
          case 12:
          case 14:
            dirIndex = 0;
            break;
          case 2:
          case 3:
          case 7:
            dirIndex = 2;
            break;
          case 6:
            // 6 and 9 are the diagonal saddles, where the previous direction picks the exit so the
            // walk keeps following one border.
            dirIndex = lastDirectionIndex == 3 ? 0 : 2;
            break;
          case 9:
            dirIndex = lastDirectionIndex == 0 ? 1 : 3;
            break;
          default:
            dirIndex = 3;
            break;
        }

        if (lastDirectionIndex != dirIndex) {
          if (cornerRadius != 0) {
            var startAngle = Mathf.Atan2( -dirs[dirIndex].y, -dirs[dirIndex].x);
            var endAngle = Mathf.Atan2(dirs[lastDirectionIndex].y, dirs[lastDirectionIndex].x);
            
            var delta = Geometry2D.NormalizeRadiansAroundZero(endAngle - startAngle);
            
            // Replaces a sharp corner with two points cornerRadius away. Example: arriving in
            // direction 0 and leaving in 1, corner is current + (r, r). The start angle -π/2 gives
            // current + (r, 0) on the incoming edge, and the end angle π gives current + (0, r) on
            // the outgoing edge.
            var corner = (Vector2) current + (Vector2) (dirs[dirIndex] - dirs[lastDirectionIndex]) * cornerRadius;
            
            for (var i = 0; i <= 1; ++i) {
              var angle = startAngle + delta * i / 1;
              
              points.Add(corner + new Vector2(Mathf.Cos(angle) * cornerRadius, Mathf.Sin(angle) * cornerRadius));
            }
          }
          else {
            points.Add((Vector2) current);
          }
        }

        // The walk ends on returning to start. These counts let tesselate skip this contour's
        // other corners.
        visitedNodes[current.x, current.y] += 1;
        current += dirs[dirIndex];
        lastDirectionIndex = dirIndex;

        if (current == start) break;
      }

      return points;
    }

    /// <summary>
    /// Maps blurred sums to colors in the dirty region, or everywhere without a partial update,
    /// then uploads the whole array.
    /// </summary>
    static Texture2D createTexture(Size2 size, int[] grid, int max, float brightness, Color32 color1, Color32 color2, bool inside, CacheData cd, Option<Tpl<WBounds, Texture2D>> partialUpdate) {
      var updateBounds = partialUpdate.fold(new WBounds(new Vect2(0, 0), new Vect2(size.x, size.y)), t => t._1);
      
      // Outside mode uses t = 1 - grid·brightness/max, so with brightness 1 an empty pixel gets
      // color2 and full coverage gets color1. Inside mode uses the uncovered part instead, so full
      // coverage gives color2. Color32.Lerp clamps t to 0–1.
      var inverter = brightness / max;
      
      // A partial update draws over the previous call's pixels, keeping colors outside the dirty
      // region. Otherwise a fresh array is filled.
      var colors = partialUpdate.flatMap(_ => cd.texturePixels).getOrElse(() => new Color32[size.linearSize]);
      
      if (inside) {
        for (var x = updateBounds.start.x; x < updateBounds.end.x; ++x)
          for (var y = updateBounds.start.y; y < updateBounds.end.y; ++y) {
            var index = x + y * size.x;
            colors[index] = Color32.Lerp(color1, color2, 1 - (max - grid[index]) * inverter);
          }
      }
      else {
        for (var x = updateBounds.start.x; x < updateBounds.end.x; ++x)
          for (var y = updateBounds.start.y; y < updateBounds.end.y; ++y) {
            var index = x + y * size.x;
            colors[index] = Color32.Lerp(color1, color2, 1 - grid[index] * inverter);
          }
      }

      // A full update creates a new clamped, bilinear, mipmap-free texture, while a partial update
      // writes into the texture passed in.
      var texture = partialUpdate.fold(
        () => new Texture2D(size.x, size.y, TextureFormat.ARGB32, false) {
          wrapMode = TextureWrapMode.Clamp,
          filterMode = FilterMode.Bilinear,
          anisoLevel = 0,
        },
        t => t._2
      );

      // Kept for the next partial update.
      cd.texturePixels = colors.some();
      texture.SetPixels32(colors);
      texture.Apply();

      return texture;
    }
    
    /// <summary>
    /// One 2D box pass of radius r over a sub-rectangle. A sliding column sum writes tmp, then a
    /// sliding row sum writes back into src. Each output is the unnormalised sum over a (2r + 1)²
    /// window clipped to the rectangle.
    /// </summary>
    static void boxBlur2(Size2 size, WBounds partial, int[] src, int[] tmp, int r) {
      var w = size.x;
      var x0 = partial.start.x;
      var y0 = partial.start.y;

      var width = partial.end.x - x0;
      var height = partial.end.y - y0;
        
      for (var x = 0; x < width; ++x) {
        var start = x + x0 + y0 * w;
        var sum = 0;
        var index = start;
        var rNext = r * w;
        for (var j = 0; j < r; ++j, index += w) sum += src[index];
        index = start;
        // Ramp-up phase: output row j sums rows 0 through j + r, since the window's top is
        // clipped.
        for (var j = 0; j <= r; ++j, index += w) {
          sum += src[index + rNext];
          tmp[index] = sum;
        }
        index = start + (r + 1) * w;
        // Full window: add the row entering at j + r and drop the row leaving at j - r - 1.
        for (var j = r + 1; j < height - r; ++j, index += w) {
          sum += src[index + rNext] - src[index - rNext - w];
          tmp[index] = sum;
        }
        // Ramp-down phase: rows are only removed, since the window's bottom is clipped.
        index = start + (height - r) * w;
        for (var j = height - r; j < height; ++j, index += w) {
          sum -=src[index - rNext - w];
          tmp[index] = sum;
        }
      }

      // Horizontal pass, with the same three phases along each row of tmp.
      for (var y = 0; y < height; ++y) {
        var sum = 0;
        var offset = (y + y0) * w + x0;
        
        for (var j = 0; j < r; ++j) sum += tmp[j + offset];
        for (var j = 0; j <= r; ++j) {
          sum += tmp[j + r + offset];
          src[j + offset] = sum;
        }
        for (var j = r + 1; j < width - r; ++j) {
          sum += tmp[j + r + offset] - tmp[j - r - 1 + offset];
          src[j + offset] = sum;
        }
        for (var j = width - r; j < width; ++j) {
          sum -= tmp[j - r - 1 + offset];
          src[j + offset] = sum;
        }
      }
    }
    
    static void boxBlur2(Size2 size, int[] src, IList<int> boxes, CacheData cd, WBounds updateBounds) {
      for (var i = 0; i < boxes.Count; ++i) {
        // A box of odd width b has radius (b - 1) / 2, e.g. 7 gives 3. Each pass blurs the
        // previous result in place.
        boxBlur2(size, updateBounds, src, cd.boxBlurTmp, (boxes[i] - 1) / 2);
      }
    }

    /// <summary>
    /// Splits a Gaussian of the given sigma into n box widths: the first m have odd width wl and
    /// the rest wl + 2, chosen so their combined variance is close to sigma². Example: sigma 3, n 3
    /// gives wIdeal √37 ≈ 6.08, wl 5, wu 7, mIdeal 1.5, m 2 and sizes [5, 5, 7].
    /// </summary>
    static int[] boxesForGauss(int sigma, int n)  // standard deviation, number of boxes
    {
      var wIdeal = Mathf.Sqrt((12f*sigma*sigma/n)+1);  // Ideal averaging filter width 
      var wl = Mathf.FloorToInt(wIdeal);  
      if (wl % 2 == 0) --wl;
      
      var wu = wl + 2;
				
      var mIdeal = (float) (12*sigma*sigma - n*wl*wl - 4*n*wl - 3*n) / (-4*wl - 4);
      var m = Mathf.RoundToInt(mIdeal);
      
      var sizes = new int[n];
      
      for(var i = 0; i < n; ++i) sizes[i] = i < m ? wl : wu;
      return sizes;
    }
  }
}
