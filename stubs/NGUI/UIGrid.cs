// Replacement for NGUI's UIGrid: lays its active children out in cells of cellWidth x cellHeight,
// in child order, left to right (Horizontal) or top to bottom (Vertical), starting a new row or
// column after maxPerLine cells (0: never).
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    [SerializeField] private float cellWidth = 200f;
    [SerializeField] private float cellHeight = 200f;
    [SerializeField] private int maxPerLine = 0;

    // Set to have the grid lay itself out on its next Update.
    public bool repositionNow = false;

    private void Start()
    {
        Reposition();
    }

    private void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    public void Reposition()
    {
        int x = 0, y = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (!t.gameObject.activeSelf) continue;
            float z = t.localPosition.z;
            t.localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * x, -cellHeight * y, z)
                : new Vector3(cellWidth * y, -cellHeight * x, z);
            if (maxPerLine > 0 && ++x >= maxPerLine)
            {
                x = 0;
                y++;
            }
            else if (maxPerLine <= 0)
            {
                x++;
            }
        }
    }
}
