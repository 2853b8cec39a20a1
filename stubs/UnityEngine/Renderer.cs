// Stand-in for the Unity engine: renderers and the other scene components that only matter to
// the screen or speakers (mesh filter, light, projector, audio). Nothing is drawn or played; they
// keep the values the game sets and reads.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
        private Material[] mShared = new Material[0];
        private bool mInstanced;

        public Material[] sharedMaterials
        {
            get { return (Material[])mShared.Clone(); }
            set { mShared = value == null ? new Material[0] : (Material[])value.Clone(); mInstanced = false; }
        }

        public Material sharedMaterial
        {
            get { return mShared.Length > 0 ? mShared[0] : null; }
            set
            {
                if (mShared.Length == 0) mShared = new Material[1];
                mShared[0] = value;
                mInstanced = false;
            }
        }

        // The first use of material(s) gives this renderer its own copies, as in Unity.
        public Material[] materials
        {
            get
            {
                if (!mInstanced)
                {
                    for (int i = 0; i < mShared.Length; i++)
                        if (mShared[i] != null) mShared[i] = new Material(mShared[i]);
                    mInstanced = true;
                }
                return (Material[])mShared.Clone();
            }
            set { sharedMaterials = value; mInstanced = true; }
        }

        public Material material
        {
            get
            {
                if (mShared.Length == 0) mShared = new Material[] { new Material((Shader)null) };
                Material[] m = materials;
                return m[0];
            }
            set { sharedMaterial = value; mInstanced = true; }
        }

        // The box around the mesh when there is one, else the object's point.
        public Bounds bounds
        {
            get
            {
                Mesh mesh = null;
                MeshFilter mf = GetComponent<MeshFilter>();
                if (mf != null) mesh = mf.sharedMesh;
                // A skinned renderer's box here comes from the rest vertices of its shared mesh,
                // placed through the renderer's own transform, so bone poses play no part. Unity's
                // box for a skinned renderer follows the skinned pose.
                SkinnedMeshRenderer smr = this as SkinnedMeshRenderer;
                if (smr != null) mesh = smr.sharedMesh;
                if (mesh == null || mesh.vertices == null || mesh.vertices.Length == 0)
                    return new Bounds(transform.position, Vector3.zero);
                Bounds b = new Bounds(transform.TransformPoint(mesh.vertices[0]), Vector3.zero);
                foreach (Vector3 v in mesh.vertices) b.Encapsulate(transform.TransformPoint(v));
                return b;
            }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh;
        public bool updateWhenOffscreen;
    }

    public class LineRenderer : Renderer
    {
        private readonly List<Vector3> mPositions = new List<Vector3>();

        public void SetVertexCount(int count)
        {
            while (mPositions.Count < count) mPositions.Add(Vector3.zero);
            if (mPositions.Count > count) mPositions.RemoveRange(count, mPositions.Count - count);
        }

        public void SetPosition(int index, Vector3 position)
        {
            mPositions[index] = position;
        }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh;
        private bool mOwnCopy;

        public Mesh mesh
        {
            get
            {
                if (!mOwnCopy && sharedMesh != null)
                {
                    sharedMesh = (Mesh)ObjectCopier.CopyAsset(sharedMesh);
                    mOwnCopy = true;
                }
                return sharedMesh;
            }
            set { sharedMesh = value; mOwnCopy = true; }
        }
    }

    public sealed class Mesh : Object
    {
        /// <summary>
        /// These are plain fields, so an edit to an element of vertices, colors or triangles
        /// changes the mesh at once. In Unity, these properties return copies, and edits only take
        /// effect when the array is assigned back.
        /// </summary>
        public Vector3[] vertices = new Vector3[0];
        public Color[] colors = new Color[0];
        public int[] triangles = new int[0];

        // Meshes here are plain arrays in memory, always readable.
        public bool isReadable { get { return true; } }
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
    }

    public class Projector : Behaviour
    {
    }

    public class AudioListener : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool mute;
        public float volume = 1f;
        private bool mPlaying;

        // Playing lasts as long as the clip does (clips are silent placeholders).
        private float mEndTime;

        public bool isPlaying
        {
            get { return mPlaying && (loop || Time.time < mEndTime); }
        }

        public void Play()
        {
            mPlaying = true;
            mEndTime = Time.time + (clip != null ? clip.length : 0f);
        }

        public void Stop()
        {
            mPlaying = false;
        }
    }
}
