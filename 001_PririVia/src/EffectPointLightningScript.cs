/*
 * Draws a zigzag line between two transforms. Vertices are spaced evenly along the segment and
 * pushed alternately to either side of it. The offset size and the starting side are re-randomised
 * about every 0.05 seconds.
 */
using UnityEngine;

public class EffectPointLightningScript : MonoBehaviour
{
    public LineRenderer mRenderer;

    public Transform startPosition;
    
    public Transform endPosition;

    public float timeInSeconds = 0.72f;

    private float timer;

    private Vector3 mVerticalVec = Vector3.forward;

    public int vertexCount = 7;

    private float random; 

    private float mRandomInterval = 0.05f;

    private float randomLength = 1f;

	void Start ()
    {
		if (mRenderer != null)
        {
            mRenderer.SetVertexCount(vertexCount);
        }
	}

    /// <summary>
    /// 设置起始坐标
    /// </summary>
    public void SetPosition(Vector3 start, Vector3 dest)
    {
        startPosition.position = start;
        endPosition.position = dest;
    }

    void Update()
    {
        Vector3 axis = endPosition.position - startPosition.position;
        // Turns mVerticalVec into a unit vector perpendicular to the segment. axis is normalized
        // here too, which is why it is recomputed below.
        Vector3.OrthoNormalize(ref axis, ref mVerticalVec);

        timer += Time.deltaTime;

        if (timer > mRandomInterval)
        {
            randomLength = Random.Range(0.01f, 1f);
            random = Random.Range(-0.05f, 0.05f);
            timer = 0;
        }

        axis = endPosition.position - startPosition.position;

        for (int i = 0; i < vertexCount; i++)
        {
            float _length = randomLength;

            // vertexCount must be at least 2, or this divides by zero. The renderer's vertex count
            // is set only in Start.
            Vector3 _pos = Vector3.Lerp(startPosition.position, endPosition.position, (float)i / (float)(vertexCount - 1));

            //random +- vertical vect.
            if ((i % 2 == 0) == (random > 0))
            {
                // Runs when parity matches the sign of random. For positive random, the even
                // vertices go to the minus side, and that includes both ends when vertexCount is
                // odd.
                _pos -= _length * mVerticalVec;
            }
            else
            {
                _pos += _length * mVerticalVec;
            }

            if (mRenderer != null)
            {
                mRenderer.SetPosition(i, _pos);
            }
        }
    }
}
