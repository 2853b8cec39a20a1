using UnityEngine;

public partial class ObveRia : MonoBehaviour
{
    /// <summary>
    /// Finds the object a touch at a screen point (Unity's bottom-left origin) goes to, with the hit
    /// point in world space and the camera: the one UICamera picks, else (no UI there) the first
    /// collider hit through the cameras, tried from the highest depth down as in
    /// GetCameraForObject. Nothing hit gives null, a zero hit point and no camera.
    /// </summary>
    private GameObject GetTouchObject(Vector2 screenPos, out Vector3 hitPoint, out Camera cam)
    {
        GameObject ui = UICamera.Raycast(screenPos);
        if (ui != null)
        {
            hitPoint = UICamera.lastHit.point;
            cam = UICamera.currentCamera;
            return ui;
        }
        Camera[] cams = Camera.allCameras;
        SortCamera(ref cams);
        for (int i = (cams.Length - 1); i >= 0; i--)
        {
            RaycastHit hit;
            Ray ray = cams[i].ScreenPointToRay(new Vector3(screenPos.x, screenPos.y, 0f));
            if (Physics.Raycast(ray, out hit))
            {
                hitPoint = hit.point;
                cam = cams[i];
                return hit.collider.gameObject;
            }
        }
        hitPoint = Vector3.zero;
        cam = null;
        return null;
    }
}
