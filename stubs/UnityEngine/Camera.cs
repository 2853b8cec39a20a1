// Stand-in for the Unity engine: Camera. Nothing is drawn; the camera does the projection math
// (world <-> screen/viewport points, rays through screen points) from its transform, field of
// view or orthographic size, viewport rect and the Screen size.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4
    }

    [Flags]
    public enum DepthTextureMode
    {
        None = 0,
        Depth = 1,
        DepthNormals = 2
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float depth;
        public int cullingMask = -1;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);
        public Rect rect = new Rect(0f, 0f, 1f, 1f);
        public RenderTexture targetTexture;
        public DepthTextureMode depthTextureMode;
        private float mAspect = -1f;

        public static Camera main
        {
            get
            {
                foreach (Camera c in allCameras) if (c.gameObject.tag == "MainCamera") return c;
                return null;
            }
        }

        public static Camera[] allCameras
        {
            get
            {
                List<Camera> list = new List<Camera>();
                foreach (Object o in FindObjectsOfType(typeof(Camera)))
                    if (((Camera)o).enabled) list.Add((Camera)o);
                return list.ToArray();
            }
        }

        public Rect pixelRect
        {
            get
            {
                float w = targetTexture != null ? targetTexture.width : Screen.width;
                float h = targetTexture != null ? targetTexture.height : Screen.height;
                return new Rect(rect.x * w, rect.y * h, rect.width * w, rect.height * h);
            }
        }

        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }

        public float aspect
        {
            get
            {
                if (mAspect > 0f) return mAspect;
                Rect r = pixelRect;
                return r.height > 0f ? r.width / r.height : 1f;
            }
            set { mAspect = value; }
        }

        // Camera space as Unity gives it: right-handed, looking down -z.
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                Matrix4x4 view = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
                return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * view;
            }
        }

        private Vector3 ToLocal(Vector3 world)
        {
            return Quaternion.Inverse(transform.rotation) * (world - transform.position);
        }

        private Vector3 FromLocal(Vector3 local)
        {
            return transform.position + transform.rotation * local;
        }

        // Half extents of the view at distance z (orthographic: the same at every z).
        private Vector2 HalfSize(float z)
        {
            if (orthographic) return new Vector2(orthographicSize * aspect, orthographicSize);
            float h = z * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector2(h * aspect, h);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = ToLocal(position);
            Vector2 half = HalfSize(local.z);
            float nx = half.x != 0f ? local.x / half.x : 0f;
            float ny = half.y != 0f ? local.y / half.y : 0f;
            return new Vector3((nx + 1f) * 0.5f, (ny + 1f) * 0.5f, local.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            Rect r = pixelRect;
            return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector2 half = HalfSize(position.z);
            return FromLocal(new Vector3((position.x * 2f - 1f) * half.x, (position.y * 2f - 1f) * half.y, position.z));
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(ScreenToViewportPoint(position));
        }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 origin = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            if (orthographic) return new Ray(origin, transform.forward);
            return new Ray(origin, origin - transform.position);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return ViewportPointToRay(ScreenToViewportPoint(position));
        }

        public void CopyFrom(Camera other)
        {
            if (other == null) return;
            fieldOfView = other.fieldOfView;
            nearClipPlane = other.nearClipPlane;
            farClipPlane = other.farClipPlane;
            orthographic = other.orthographic;
            orthographicSize = other.orthographicSize;
            depth = other.depth;
            cullingMask = other.cullingMask;
            clearFlags = other.clearFlags;
            backgroundColor = other.backgroundColor;
            rect = other.rect;
            targetTexture = other.targetTexture;
            depthTextureMode = other.depthTextureMode;
            mAspect = other.mAspect;
            transform.position = other.transform.position;
            transform.rotation = other.transform.rotation;
        }

        // Nothing is drawn.
        public void Render() { }
        public void RenderWithShader(Shader shader, string replacementTag) { }
    }

    public struct LayerMask
    {
        private static readonly string[] sNames = new string[32];

        static LayerMask()
        {
            sNames[0] = "Default";
            sNames[1] = "TransparentFX";
            sNames[2] = "Ignore Raycast";
            sNames[4] = "Water";
            sNames[5] = "UI";
        }

        private int mMask;

        public int value { get { return mMask; } set { mMask = value; } }

        public static implicit operator int(LayerMask mask) { return mask.mMask; }
        public static implicit operator LayerMask(int intVal) { LayerMask m = new LayerMask(); m.mMask = intVal; return m; }

        // Layers the project names beyond Unity's built-in ones are given the next free slots,
        // so the same name always maps to the same layer within a run.
        public static int NameToLayer(string layerName)
        {
            // A name not yet listed takes the next free slot from 8 upward instead of giving -1,
            // unlike Unity, which gives -1 for any layer the project does not define; -1 comes
            // back here only for a null or empty name, or once slots 8 to 31 are all taken.
            if (string.IsNullOrEmpty(layerName)) return -1;
            for (int i = 0; i < 32; i++) if (sNames[i] == layerName) return i;
            for (int i = 8; i < 32; i++)
            {
                if (sNames[i] == null)
                {
                    sNames[i] = layerName;
                    return i;
                }
            }
            return -1;
        }

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string n in layerNames)
            {
                int l = NameToLayer(n);
                if (l >= 0) mask |= 1 << l;
            }
            return mask;
        }
    }

    public static class GeometryUtility
    {
        // The six planes (left, right, bottom, top, near, far) with normals pointing inwards.
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            float n = camera.nearClipPlane, f = camera.farClipPlane;
            Vector3 nbl = camera.ViewportToWorldPoint(new Vector3(0f, 0f, n));
            Vector3 nbr = camera.ViewportToWorldPoint(new Vector3(1f, 0f, n));
            Vector3 ntl = camera.ViewportToWorldPoint(new Vector3(0f, 1f, n));
            Vector3 ntr = camera.ViewportToWorldPoint(new Vector3(1f, 1f, n));
            Vector3 fbl = camera.ViewportToWorldPoint(new Vector3(0f, 0f, f));
            Vector3 fbr = camera.ViewportToWorldPoint(new Vector3(1f, 0f, f));
            Vector3 ftl = camera.ViewportToWorldPoint(new Vector3(0f, 1f, f));
            Vector3 ftr = camera.ViewportToWorldPoint(new Vector3(1f, 1f, f));
            Vector3 inside = (nbl + ntr + fbl + ftr) * 0.25f;
            return new Plane[]
            {
                Facing(nbl, ntl, fbl, inside),
                Facing(nbr, fbr, ntr, inside),
                Facing(nbl, fbl, nbr, inside),
                Facing(ntl, ntr, ftl, inside),
                new Plane(camera.transform.forward, nbl),
                new Plane(-camera.transform.forward, fbl)
            };
        }

        private static Plane Facing(Vector3 a, Vector3 b, Vector3 c, Vector3 inside)
        {
            Plane p = new Plane(a, b, c);
            if (p.GetDistanceToPoint(inside) < 0f) p = new Plane(-p.normal, a);
            return p;
        }

        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            Vector3 lo = bounds.min, hi = bounds.max;
            foreach (Plane p in planes)
            {
                Vector3 n = p.normal;
                Vector3 far = new Vector3(n.x >= 0f ? hi.x : lo.x, n.y >= 0f ? hi.y : lo.y, n.z >= 0f ? hi.z : lo.z);
                if (p.GetDistanceToPoint(far) < 0f) return false;
            }
            return true;
        }
    }
}
