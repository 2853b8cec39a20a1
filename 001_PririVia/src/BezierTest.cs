/*
 * Each frame builds a curve from startPos to endPos, bowed sideways by ratio, and writes 50
 * sampled points into the LineRenderer.
 */
using UnityEngine;


public class BezierTest : MonoBehaviour
{
    public int direction;

	public Vector3 startPos = new Vector3(5, 0, 0);

	public Vector3 endPos  = new Vector3(-5, 0, 0);

	public Vector3 middlePos = new Vector3(0, 0, 5);

	public float ratio = 5.0f;


    public LineRenderer mRenderer;

    void Start()
    {
        if (mRenderer != null)
        {
            mRenderer.SetVertexCount(50);
        }
    }

	void Update()
	{
        float middle_Pos_X = (startPos.x + endPos.x)/2;
        float middle_Pos_Z = (startPos.z + endPos.z)/2;
        Vector3 midPos = new Vector3(middle_Pos_X, 0, middle_Pos_Z);

        Vector3 normal_dir = Vector3.zero;

        //left.
        if (direction == 0)
        {
            // direction 0 turns the start-to-end vector +90° about Y, and any other value turns it
            // -90°. With the defaults, (-10,0,0) becomes (0,0,10), which is normalized, scaled by
            // 5 and added to the midpoint (0,0,0) to give middlePos (0,0,5).
            normal_dir = Quaternion.Euler(0, 90, 0) * (endPos - startPos);
        }
        //right
        else
        {
            normal_dir = Quaternion.Euler(0, -90, 0) * (endPos - startPos);
        }

        middlePos = normal_dir.normalized*ratio + midPos;

        float p1_p2 = middlePos.x - startPos.x;
        float f2_f1 = middlePos.z - startPos.z;

        Bezier _bezier = new Bezier(startPos, new Vector3(p1_p2, 0.0f, f2_f1), Vector3.zero, endPos);

        for (int _t = 0; _t < 50; ++_t)
        {
            // t runs from 0 to 0.98 in steps of 0.02, so the last sample stops short of t = 1.
            Vector3 _pos = _bezier.GetPointAtTime((float)(_t * 0.02));

            if (mRenderer != null)
            {
                mRenderer.SetPosition(_t, _pos);
            }
        }
	}
}
