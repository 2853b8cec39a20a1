using UnityEngine;

/// <summary>
/// Sits on the root of a looping list's items and moves the root so that a chosen item rests on
/// the list's stop point, then reports that item.
/// </summary>
public class CenterOnPoint : MonoBehaviour
{
    public delegate void OnSelectedCenterObject(GameObject go);
    public delegate void OnDisplayCurrentItem(GameObject go);

    /// <summary>Centring is done only while this is set.</summary>
    public bool isAcitve = true;
    public OnSelectedCenterObject onSelectedCenterObject;
    public OnDisplayCurrentItem onDisplayCurrentItem;

    private Transform mListTransform = null;
    private Transform mStopPoint = null;

    /// <summary>The list the items scroll in and the point the centred item rests on.</summary>
    public void InitCenterOnPoint(Transform listTransform, Transform stopPoint)
    {
        mListTransform = listTransform;
        mStopPoint = stopPoint;
    }

    /// <summary>Moves the items so that go rests on the stop point and reports it.</summary>
    public void Recenter(GameObject go)
    {
        if (!isAcitve || go == null || mStopPoint == null)
        {
            return;
        }
        Vector3 offset = mStopPoint.position - go.transform.position;
        transform.position = transform.position + offset;
        if (onSelectedCenterObject != null)
        {
            onSelectedCenterObject(go);
        }
        if (onDisplayCurrentItem != null)
        {
            onDisplayCurrentItem(go);
        }
    }
}
