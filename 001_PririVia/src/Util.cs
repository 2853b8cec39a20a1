using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Scene helpers: named singleton roots, bounds, angles, UI positions, debug wire drawing and the
/// escape handling of string tables.
/// </summary>
public class Util
{
    /// <summary>Tag of the root objects made by GetSingleton.</summary>
    public const string SINGLETON_TAG = "Singleton";

    /// <summary>
    /// The root object with this name, created (kept across scene loads and tagged
    /// SINGLETON_TAG) when none exists yet.
    /// </summary>
    public static GameObject GetSingleton(string name)
    {
        GameObject go = GameObject.Find(name);
        if (go == null)
        {
            go = new GameObject(name);
            go.tag = SINGLETON_TAG;
            Object.DontDestroyOnLoad(go);
        }
        return go;
    }

    /// <summary>Destroys the objects with this tag that carry a T component.</summary>
    public static void Destroy<T>(string tag) where T : Component
    {
        GameObject[] list = GameObject.FindGameObjectsWithTag(tag);
        if (list == null)
        {
            return;
        }
        foreach (GameObject go in list)
        {
            if (go != null && go.GetComponent<T>() != null)
            {
                Object.Destroy(go);
            }
        }
    }

    /// <summary>Bounds enclosing every renderer under the object; a zero box at its position when it has none.</summary>
    public static Bounds GetBounds(GameObject go)
    {
        Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
        if (renderers == null || renderers.Length == 0)
        {
            return new Bounds(go.transform.position, Vector3.zero);
        }
        Bounds bounds = renderers[0].bounds;
        for (int i = 1; i < renderers.Length; i++)
        {
            bounds.Encapsulate(renderers[i].bounds);
        }
        return bounds;
    }

    /// <summary>Unsigned angle in degrees (0..180) between two directions.</summary>
    public static float GetAngle(Vector3 from, Vector3 to)
    {
        double lenFrom = Math.Sqrt(from.x * from.x + from.y * from.y + from.z * from.z);
        double lenTo = Math.Sqrt(to.x * to.x + to.y * to.y + to.z * to.z);
        if (lenFrom < 1e-6 || lenTo < 1e-6)
        {
            return 0;
        }
        double cos = (from.x * to.x + from.y * to.y + from.z * to.z) / (lenFrom * lenTo);
        if (cos > 1) cos = 1;
        if (cos < -1) cos = -1;
        return (float)(Math.Acos(cos) * 180.0 / Math.PI);
    }

    /// <summary>
    /// Where a scene object (plus an offset) appears in the UI: its screen point through the
    /// scene camera, taken back into the world of the UI camera.
    /// </summary>
    public static Vector3 GetUIPosByObj(Transform target, Camera sceneCamera, Vector3 offset)
    {
        if (target == null || sceneCamera == null)
        {
            return Vector3.zero;
        }
        Vector3 screen = sceneCamera.WorldToScreenPoint(target.position + offset);
        UICamera uiCamera = UIManager.Instance.UMCamera;
        if (uiCamera == null || uiCamera.camera == null)
        {
            return screen;
        }
        Vector3 pos = uiCamera.camera.ScreenToWorldPoint(screen);
        pos.z = 0;
        return pos;
    }

    /// <summary>
    /// Turns the escapes of a string table line into characters: \n new line, \t tab and \\ a
    /// backslash.
    /// </summary>
    public static string ConvertSlash(string text)
    {
        if (string.IsNullOrEmpty(text) || text.IndexOf('\\') < 0)
        {
            return text;
        }
        System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\\' && i + 1 < text.Length)
            {
                char n = text[i + 1];
                if (n == 'n') { sb.Append('\n'); i++; continue; }
                if (n == 't') { sb.Append('\t'); i++; continue; }
                if (n == '\\') { sb.Append('\\'); i++; continue; }
            }
            sb.Append(c);
        }
        return sb.ToString();
    }

    /// <summary>The 12 edges of a box as GL lines; call between GL.Begin(GL.LINES) and GL.End.</summary>
    public static void RenderWireBox(Vector3 center, Vector3 extents)
    {
        Vector3[] c = new Vector3[8];
        for (int i = 0; i < 8; i++)
        {
            c[i] = new Vector3(
                center.x + ((i & 1) != 0 ? extents.x : -extents.x),
                center.y + ((i & 2) != 0 ? extents.y : -extents.y),
                center.z + ((i & 4) != 0 ? extents.z : -extents.z));
        }
        int[] edges = { 0, 1, 2, 3, 4, 5, 6, 7, 0, 2, 1, 3, 4, 6, 5, 7, 0, 4, 1, 5, 2, 6, 3, 7 };
        for (int i = 0; i < edges.Length; i++)
        {
            GL.Vertex3(c[edges[i]].x, c[edges[i]].y, c[edges[i]].z);
        }
    }

    /// <summary>A circle of the given colour around center, in the plane whose normal is given, drawn with GL lines.</summary>
    public static void RenderWireCircle(Vector3 center, float radius, Color color, Vector3 normal)
    {
        const int SEGMENTS = 48;
        Vector3 n = normal.normalized;
        Vector3 u = Vector3.Cross(n, Math.Abs(n.y) < 0.99f ? Vector3.up : Vector3.right).normalized;
        Vector3 v = Vector3.Cross(n, u);
        GL.Begin(GL.LINES);
        GL.Color(color);
        for (int i = 0; i < SEGMENTS; i++)
        {
            double a0 = 2 * Math.PI * i / SEGMENTS;
            double a1 = 2 * Math.PI * (i + 1) / SEGMENTS;
            Vector3 p0 = center + (u * (float)Math.Cos(a0) + v * (float)Math.Sin(a0)) * radius;
            Vector3 p1 = center + (u * (float)Math.Cos(a1) + v * (float)Math.Sin(a1)) * radius;
            GL.Vertex3(p0.x, p0.y, p0.z);
            GL.Vertex3(p1.x, p1.y, p1.z);
        }
        GL.End();
    }
}
