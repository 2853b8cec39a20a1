using System;
using System.Collections.Generic;
using UnityEngine;
using PririVia;

/// <summary>
/// Height data of the map terrain used to tint the tiles: a grid of 102 x 102 cells of
/// Global.GRID_SIZE, one byte per cell giving the cell's height level (0 is water). Tiles are
/// tinted by the ground of their height level, fading in with the distance from the lower ground
/// around them, and a strip of water along the shore gets its own mesh.
/// </summary>
public class TerrainTintColor
{
    public const int GRID_NUM = 102;
    /// <summary>Height of one terrain level in world units.</summary>
    public const float LAYER_HEIGHT = Global.GRID_SIZE;

    private byte[] mLevels = null;
    private List<Vector3> mEdgeCells = new List<Vector3>();

    /// <summary>Takes the height grid (GZip packed or plain); shorter or missing data leaves the map flat.</summary>
    public void Init(byte[] heightData)
    {
        mLevels = null;
        mEdgeCells.Clear();
        if (heightData == null)
        {
            return;
        }
        byte[] data = heightData.Length >= GRID_NUM * GRID_NUM ? heightData : ZipCompress.DeCompress(heightData);
        if (data != null && data.Length >= GRID_NUM * GRID_NUM)
        {
            mLevels = data;
        }
    }

    /// <summary>Height level of a world height; negative below the water line.</summary>
    public int GetLayer(float y)
    {
        return (int)Math.Floor(y / LAYER_HEIGHT);
    }

    private int LevelAt(int i, int j)
    {
        if (mLevels == null || i < 0 || j < 0 || i >= GRID_NUM || j >= GRID_NUM)
        {
            return 0;
        }
        return mLevels[j * GRID_NUM + i];
    }

    /// <summary>
    /// How far a point is inside its level: the distance to the nearest cell lower than the layer,
    /// divided by startDistance and kept within 0..1 (1 when nothing lower is that close).
    /// </summary>
    public float GetRatio(Vector3 worldPos, int layer, float startDistance)
    {
        if (mLevels == null || startDistance <= 0)
        {
            return 1f;
        }
        int ci = Global.PosToGrid(worldPos.x);
        int cj = Global.PosToGrid(worldPos.z);
        int reach = (int)Math.Ceiling(startDistance / Global.GRID_SIZE) + 1;
        float nearest = startDistance;
        for (int j = cj - reach; j <= cj + reach; j++)
        {
            for (int i = ci - reach; i <= ci + reach; i++)
            {
                if (LevelAt(i, j) >= layer)
                {
                    continue;
                }
                // Distance to the nearest point of that lower cell.
                float minX = i * Global.GRID_SIZE, maxX = minX + Global.GRID_SIZE;
                float minZ = j * Global.GRID_SIZE, maxZ = minZ + Global.GRID_SIZE;
                float dx = Math.Max(Math.Max(minX - worldPos.x, 0), worldPos.x - maxX);
                float dz = Math.Max(Math.Max(minZ - worldPos.z, 0), worldPos.z - maxZ);
                float d = (float)Math.Sqrt(dx * dx + dz * dz);
                if (d < nearest)
                {
                    nearest = d;
                }
            }
        }
        return Mathf.Clamp01(nearest / startDistance);
    }

    /// <summary>
    /// A flat mesh over the water cells within width cells of land (at height 0), or null when
    /// the map has no height data or no shore.
    /// </summary>
    public GameObject GenerateWaterEdge(int width)
    {
        mEdgeCells.Clear();
        if (mLevels == null)
        {
            return null;
        }
        for (int j = 0; j < GRID_NUM; j++)
        {
            for (int i = 0; i < GRID_NUM; i++)
            {
                if (LevelAt(i, j) == 0 && HasLandWithin(i, j, width))
                {
                    mEdgeCells.Add(new Vector3(i * Global.GRID_SIZE, 0, j * Global.GRID_SIZE));
                }
            }
        }
        if (mEdgeCells.Count == 0)
        {
            return null;
        }
        Vector3[] vertices = new Vector3[mEdgeCells.Count * 4];
        int[] triangles = new int[mEdgeCells.Count * 6];
        for (int n = 0; n < mEdgeCells.Count; n++)
        {
            Vector3 c = mEdgeCells[n];
            vertices[n * 4] = c;
            vertices[n * 4 + 1] = new Vector3(c.x, 0, c.z + Global.GRID_SIZE);
            vertices[n * 4 + 2] = new Vector3(c.x + Global.GRID_SIZE, 0, c.z + Global.GRID_SIZE);
            vertices[n * 4 + 3] = new Vector3(c.x + Global.GRID_SIZE, 0, c.z);
            triangles[n * 6] = n * 4;
            triangles[n * 6 + 1] = n * 4 + 1;
            triangles[n * 6 + 2] = n * 4 + 2;
            triangles[n * 6 + 3] = n * 4;
            triangles[n * 6 + 4] = n * 4 + 2;
            triangles[n * 6 + 5] = n * 4 + 3;
        }
        Mesh mesh = new Mesh();
        mesh.vertices = vertices;
        mesh.triangles = triangles;
        GameObject go = new GameObject("WaterEdge");
        go.AddComponent<MeshFilter>().mesh = mesh;
        go.AddComponent<MeshRenderer>();
        return go;
    }

    private bool HasLandWithin(int ci, int cj, int width)
    {
        for (int j = cj - width; j <= cj + width; j++)
        {
            for (int i = ci - width; i <= ci + width; i++)
            {
                if (LevelAt(i, j) > 0)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>With the debug grid on, outlines the shore cells with GL lines.</summary>
    public void Render()
    {
        if (!AUIDebugCommand.showGrid || mEdgeCells.Count == 0)
        {
            return;
        }
        GL.Begin(GL.LINES);
        GL.Color(new Color(0f, 1f, 1f, 1f));
        foreach (Vector3 c in mEdgeCells)
        {
            float x0 = c.x, z0 = c.z, x1 = c.x + Global.GRID_SIZE, z1 = c.z + Global.GRID_SIZE;
            GL.Vertex3(x0, 0, z0); GL.Vertex3(x1, 0, z0);
            GL.Vertex3(x1, 0, z0); GL.Vertex3(x1, 0, z1);
            GL.Vertex3(x1, 0, z1); GL.Vertex3(x0, 0, z1);
            GL.Vertex3(x0, 0, z1); GL.Vertex3(x0, 0, z0);
        }
        GL.End();
    }
}
