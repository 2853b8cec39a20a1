/*
 * Finds an ancestor up to five levels above this object and zeroes the local z of this object and
 * its parent. Each frame it then sets the target particle system's start rotation to that
 * ancestor's world yaw plus 90 degrees, in radians.
 */
using UnityEngine;

public class EffectRotaWithShipChange : MonoBehaviour{
    public Transform TargetShipTrans = null;

    public ParticleSystem TargetParticleSystem = null;

    public enum DireType
    {
        dire_x,
        dire_y,
		dire_z
    };

    public DireType TargetDireType = DireType.dire_y;

    public Vector3  AddRotation = new Vector3(0, 0, 0);

    void Start()
    {
        // Walks upward and keeps the highest ancestor reached within five steps. Example: with
        // parent, grandparent and root, the root is kept. With no parent, TargetShipTrans stays
        // null.
        Transform parent = transform.parent;

        TargetShipTrans = parent;

        if (parent != null)
        {
            TargetShipTrans = parent;
            parent = parent.parent;

            if (parent != null)
            {
                TargetShipTrans = parent;
                parent = parent.parent;

                if (parent != null)
                {
                    TargetShipTrans = parent;
                    parent = parent.parent;

                    if (parent != null)
                    {
                        TargetShipTrans = parent;
                        parent = parent.parent;

                        if (parent != null)
                        {
                            TargetShipTrans = parent;
                            parent = parent.parent;
                        }
                    }
                }
            }
        }

        Vector3 localPosition = transform.localPosition;
        localPosition.z = 0.0f;
        transform.localPosition = localPosition;

        // This step requires the object to have a parent.
        localPosition = transform.parent.localPosition;
        localPosition.z = 0.0f;
        transform.parent.localPosition = localPosition;
    }

    void Update()
    {
        if (TargetShipTrans != null && TargetParticleSystem != null)
        {
            float ShipOrgOrient = (TargetShipTrans.rotation.eulerAngles.y + 90.0f) ; 
            // 0.0174532924 is pi/180. Example: a yaw of 90 degrees gives 180 degrees, about 3.1416
            // radians.
            TargetParticleSystem.startRotation = ShipOrgOrient * 0.0174532924f;
        }
    }
}
