using UnityEngine;

namespace PririVia
{
    /// <summary>
    /// The tow line between two ships: placed at the middle of the back node of the ship ahead
    /// and the front node of the ship behind, turned along the line between them.
    /// </summary>
    public class HitchAttach : MonoBehaviour
    {
        public Transform frontAttachNode;
        public Transform backAttachNode;

        void LateUpdate()
        {
            UpdatePosition();
        }

        public void UpdatePosition()
        {
            if (frontAttachNode == null || backAttachNode == null)
            {
                return;
            }
            Vector3 front = frontAttachNode.position;
            Vector3 back = backAttachNode.position;
            transform.position = (front + back) * 0.5f;
            Vector3 line = back - front;
            if (line.magnitude > 0.0001f)
            {
                transform.rotation = Quaternion.LookRotation(line);
            }
        }
    }

    /// <summary>Keeps a wake effect at the position of its target (the fleet's last ship).</summary>
    public class WaveFollower : MonoBehaviour
    {
        public Transform target;

        void LateUpdate()
        {
            UpdatePosition();
        }

        public void UpdatePosition()
        {
            if (target == null)
            {
                return;
            }
            transform.position = target.position;
            transform.rotation = target.rotation;
        }
    }

    /// <summary>
    /// Lightning bolt effect between two points; it lives timeInSeconds, which the lightning
    /// bullet reads as its life.
    /// </summary>
    public class LightningEffectScript : MonoBehaviour
    {
        public float timeInSeconds = 0.5f;

        public void SetPosition(Vector3 start, Vector3 end)
        {
            transform.position = start;
            Vector3 line = end - start;
            if (line.magnitude > 0.0001f)
            {
                transform.rotation = Quaternion.LookRotation(line);
                Vector3 scale = transform.localScale;
                scale.z = line.magnitude;
                transform.localScale = scale;
            }
        }
    }
}

/// <summary>
/// The harbour fleet layout: one ShipSlot child per ship. mBounds is the span of the slots,
/// which the scroll code keeps on screen with the left and right offsets.
/// </summary>
public class LayoutFleet : MonoBehaviour
{
    public Bounds mBounds;
    public Vector3 mLeftOffset;
    public Vector3 mRightOffset;

    public int GetShipCount()
    {
        ShipSlot[] slots = GetComponentsInChildren<ShipSlot>();
        return slots != null ? slots.Length : 0;
    }

    void LateUpdate()
    {
        ShipSlot[] slots = GetComponentsInChildren<ShipSlot>();
        if (slots == null || slots.Length == 0)
        {
            mBounds = new Bounds(transform.position, Vector3.zero);
            return;
        }
        Bounds b = new Bounds(slots[0].transform.position, Vector3.zero);
        for (int i = 1; i < slots.Length; i++)
        {
            b.Encapsulate(slots[i].transform.position);
        }
        mBounds = b;
    }
}

/// <summary>
/// Cubic Bezier curve from p0 to p1; the two control points are given as offsets from p0 and
/// from p1.
/// </summary>
public class Bezier
{
    private Vector3 mP0;
    private Vector3 mC0;
    private Vector3 mC1;
    private Vector3 mP1;

    public Bezier(Vector3 p0, Vector3 c0Offset, Vector3 c1Offset, Vector3 p1)
    {
        mP0 = p0;
        mC0 = p0 + c0Offset;
        mC1 = p1 + c1Offset;
        mP1 = p1;
    }

    public Vector3 GetPointAtTime(float t)
    {
        float u = 1f - t;
        return mP0 * (u * u * u) + mC0 * (3f * u * u * t) + mC1 * (3f * u * t * t) + mP1 * (t * t * t);
    }
}
