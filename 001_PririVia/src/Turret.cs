/*
 * Each frame yaws Swivel toward the target at the swivel's own height, then points Aim straight at
 * the target. The frame is skipped if any reference is unassigned.
 */
using UnityEngine;


public class Turret : MonoBehaviour
{
    public Transform Target;

    public Transform Swivel;

    public Transform Aim;


    void Update()
    {
        if (Target == null || Swivel == null || Aim == null)
        {
            return;
        }

        Vector3 flatPosition = new Vector3(Target.position.x, Swivel.position.y,Target.position.z);

        Swivel.LookAt(flatPosition);
        Aim.LookAt(Target);
    }
}
