/*
 * Splits any trimesh in an outcrop whose vertex count exceeds the limit into several submeshes,
 * and passes smaller trimeshes through unchanged. The vertex index space is cut into equal
 * contiguous ranges. Each range is built in parallel by scanning every triangle and copying the
 * triangles that touch it. Referenced vertices, and their UVs and normals, are copied and
 * renumbered compactly. Finished pieces are appended to one shared list under a lock.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Data.Geometry.Unity;
using TrimeshT = Talneto.BaselineZ.Data.Geometry.Unity.TrimeshT;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface;

public sealed class OutcropSplitter
{
    private const int MaxVerticesPerMesh = 1000000;
    
    public static OutcropT SplitLargeMeshes(OutcropT outcrop)
    {
        var splitted = new List<OutcropTrimeshT>();

        foreach (var trimesh in outcrop.Trimeshes)
        {
            // Tris is a flat index list with three entries per triangle, so the triangle count is
            // its length divided by three.
            var totalVertices = trimesh.Trimesh.Vertices.Count;
            var totalTriangles = trimesh.Trimesh.Tris.Count / 3;

            if (totalVertices <= MaxVerticesPerMesh)
            {
                splitted.Add(trimesh);
                continue;
            }

            var storedUVs = trimesh.Uvs;
            var storedNormals = trimesh.Normals;

            // Example: 2,500,000 vertices gives ceil(2.5) = 3 submeshes of ceil(2,500,000 / 3) =
            // 833,334 vertices each. The ranges are [0, 833334), [833334, 1666668) and [1666668,
            // 2500000); the Min below clamps the last end from 2,500,002.
            int numSubmeshes = (int)Math.Ceiling(totalVertices / (double)MaxVerticesPerMesh);
            int verticesPerSubmesh = (int)Math.Ceiling((double)totalVertices / numSubmeshes);

            var submeshRanges = new List<(int start, int end)>();
            for (int i = 0; i < numSubmeshes; i++)
            {
                var startVertex = i * verticesPerSubmesh;
                var endVertex = Math.Min(startVertex + verticesPerSubmesh, totalVertices);
                submeshRanges.Add((startVertex, endVertex));
            }

            // Each submesh scans the full triangle list, so the work grows with submesh count
            // times triangle count. Completion order is not fixed, so the order of the split
            // pieces in the result can change from run to run.
            Parallel.For(0, numSubmeshes, meshIdx =>
            {
                var (startVertex, endVertex) = submeshRanges[meshIdx];

                var submeshVertices = new List<float3T>();
                var submeshUVs = storedUVs != null ? new List<float2T>() : null;
                var submeshNormals = storedNormals != null ? new List<float3T>() : null;
                var submeshTris = new List<int>();
                var vertexIndexMap = new Dictionary<int, int>();

                for (int t = 0; t < totalTriangles; t++)
                {
                    var i0 = trimesh.Trimesh.Tris[t * 3];
                    var i1 = trimesh.Trimesh.Tris[t * 3 + 1];
                    var i2 = trimesh.Trimesh.Tris[t * 3 + 2];

                    // A triangle is taken if any one of its corners lies in the range. A triangle
                    // that straddles two ranges is therefore copied into both submeshes. Its
                    // out-of-range corners are copied too, so a submesh can hold vertices beyond
                    // its own range.
                    var inSubmesh = (i0 >= startVertex && i0 < endVertex) ||
                                    (i1 >= startVertex && i1 < endVertex) ||
                                    (i2 >= startVertex && i2 < endVertex);

                    if (inSubmesh)
                    {
                        var existingIndices = new[] { i0, i1, i2 };
                        var remappedIndices = new int[3];

                        for (int idx = 0; idx < 3; idx++)
                        {
                            // The map from original to submesh index makes a vertex that is shared
                            // by several triangles appear once. New indices are 0, 1, 2… in
                            // first-use order.
                            if (!vertexIndexMap.TryGetValue(existingIndices[idx], out var submeshIdx))
                            {
                                submeshIdx = submeshVertices.Count;
                                submeshVertices.Add(trimesh.Trimesh.Vertices[existingIndices[idx]]);
                                
                                // UVs and normals are copied only when their list is parallel to
                                // the vertex list. Otherwise the submesh gets an empty list rather
                                // than null.
                                if (submeshUVs != null && storedUVs.Count == totalVertices)
                                    submeshUVs.Add(storedUVs[existingIndices[idx]]);
                                    
                                if (submeshNormals != null && storedNormals.Count == totalVertices)
                                    submeshNormals.Add(storedNormals[existingIndices[idx]]);
                                
                                vertexIndexMap[existingIndices[idx]] = submeshIdx;
                            }
                            remappedIndices[idx] = submeshIdx;
                        }
                        
                        submeshTris.Add(remappedIndices[0]);
                        submeshTris.Add(remappedIndices[1]);
                        submeshTris.Add(remappedIndices[2]);
                    }
                }

                // A range that no triangle touches produces no submesh.
                if (submeshTris.Count > 0)
                {
                    var newTrimesh = new OutcropTrimeshT
                    {
                        Material = trimesh.Material,
                        Color = trimesh.Color,
                        Texture = trimesh.Texture,
                        Trimesh = new TrimeshT
                        {
                            Vertices = submeshVertices,
                            Tris = submeshTris
                        },
                        Uvs = submeshUVs,
                        Normals = submeshNormals
                    };
                    // List<T> is not thread-safe, and the parallel bodies add to the same list
                    // that also holds the unsplit meshes.
                    lock (splitted)
                    {
                        splitted.Add(newTrimesh);
                    }
                }
            });
        }

        // Only Trimeshes is set on the returned outcrop.
        return new OutcropT { Trimeshes = splitted };
    }
}
