/*
 * Animates a ship's wake mesh behind mTarget along the recent path held in mMoveTrail; if either
 * is unset, LateUpdate does nothing. Start collects up to ten joints named Ship_1_Jnt to
 * Ship_10_Jnt and writes a fade value into the red vertex color of every skinned mesh. Each
 * LateUpdate samples the target's speed into a running statistic and lays the joints along a
 * smoothed sample of the trail with a small pulsing stretch. It then scrolls the texture and sets
 * fade distances in proportion to the average speed.
 */
using UnityEngine;
using System.Collections.Generic;
using PririVia;

public class TrailWave : MonoBehaviour 
{
    private const int 		JOINT_NUM = 10;
	private const int 		SAMPLE_NUM = 3;

	// 节点之间的距离 我们用这个数字来决定对移动路线的采样并进行平滑
	private const float 	JOINT_DISTANCE = 5f;

    // 合适的参数，经测试可以比较真实的还原水的效果
    private const float     FADE_RATIO = 0.3f;

    private const string    MAIN_BODY = "ShipWake_Geo";

    // 记录下整个战斗过程中水纹尾迹的值
    private NumberStatistics    mNumberStatistics = new NumberStatistics();

	/// <summary>
	/// Holds exactly JOINT_NUM slots after Start; slot i is joint i+1, or null if that joint is
	/// missing.
	/// </summary>
	private List<Transform> listJoint = new List<Transform>(JOINT_NUM);
	private float 	mUVOffset = 0;
    private float   mScaleTime = 0;

	public MoveTrail 	mMoveTrail = null;				// 运动轨迹队列
	public BaseController			mTarget = null;					// 尾迹一直跟随的目标对象
    private SkinnedMeshRenderer[] mSkinnedMeshRendererArray = null; // this is for optimization
    
    private Vector3 mLastPosition = Vector3.zero;
    private float   mLastTime = 0;
    /// <summary>
    /// Frames left until the next speed sample: 5 before the first sample, then 3.
    /// </summary>
    private int     mSpeedCount = SpeedCheckFrameInterval;

    private const int SpeedCheckFrameInterval = 5;

	// Use this for initialization
	void Start ()
    {
		listJoint.Clear();
		
		for(int i = 0; i < JOINT_NUM; i ++)
		{
			// Pre-filled with nulls so joints can be stored by index in any order.
			listJoint.Add(null);
		}
        
        Vector3 root = Vector3.zero;

		Transform[] tlist = gameObject.transform.GetComponentsInChildren<Transform>();
		if(tlist != null)
		{
			foreach(Transform t in tlist)
			{
				for(int i = 0; i < JOINT_NUM; i ++)
				{
					if(t != null && t.name == "Ship_" + (i+1) + "_Jnt")
					{
						listJoint[i] = t;
                        if (i == 0)
                        {
                            // Joint 1's world position is the reference point for the head fade
                            // below.
                            root = t.position;
                        }
						break;
					}
				}
			}
		}

        mSkinnedMeshRendererArray = gameObject.transform.GetComponentsInChildren<SkinnedMeshRenderer>();
        if (mSkinnedMeshRendererArray != null)
        {
            for (int index = 0; index < mSkinnedMeshRendererArray.Length; ++index)
            {
                if (mSkinnedMeshRendererArray[index] != null)
                {
                    mSkinnedMeshRendererArray[index].updateWhenOffscreen = true;
                    
                    // this is for deciding the head fade ratio
                    if (mSkinnedMeshRendererArray[index].name == MAIN_BODY)
                    {
                        // This writes to the shared mesh, so every renderer using it sees the new
                        // colors. Red grows with a vertex's distance from joint 1, with 45 units
                        // or more giving 1, so a vertex 22.5 units away gets 0.5.
                        Mesh mesh = mSkinnedMeshRendererArray[index].sharedMesh;
                        int vCnt = mesh.vertices.Length;
                        Color[] colors = mesh.colors;
                        if (colors == null || colors.Length != vCnt)
                        {
                            colors = new Color[vCnt];
                        }

                        for (int i = 0; i < vCnt; ++i)
                        {
                            Vector3 diff = mesh.vertices[i] - mSkinnedMeshRendererArray[index].transform.InverseTransformPoint(root);
                            colors[i].r = Mathf.Clamp(diff.magnitude / 45.0f, 0.0f, 1.0f);
                        }

                        mesh.colors = colors;
                    }
                    else
                    {
                        Mesh mesh = mSkinnedMeshRendererArray[index].sharedMesh;
                        int vCnt = mesh.vertices.Length;
                        Color[] colors = mesh.colors;
                        if (colors == null || colors.Length != vCnt)
                        {
                            colors = new Color[vCnt];
                        }

                        for (int i = 0; i < vCnt; ++i)
                        {
                            colors[i].r = FADE_RATIO;
                        }

                       mesh.colors = colors;   
                    }
                }
            }
        }
	}

	// Update is called once per frame
	void LateUpdate () 
	{
		// 没有目标 那么也就没法计算任何东西了
		if(mTarget == null || mMoveTrail == null)
		{
			return;
		}

        --mSpeedCount;

        // calculate the speed
        float curTime = Time.time;
        // On the first frame, and whenever the stored time is under 0.1 seconds, the statistic is
        // seeded with 80 zero readings, matching the 80 read by GetAverage below.
        if (mLastTime < 0.1f)
        {
            for (int i = 0; i < 80; ++i)
            {
                mNumberStatistics.Add(0);
            }

            mLastPosition = mTarget.GetPosition();
            mLastTime = curTime;
        }
        else if (curTime > mLastTime)
        {
            if (mSpeedCount <= 0)
            {
                // Speed is the distance moved divided by the time elapsed since the last sample,
                // taken only on frames where the game time has advanced.
                mNumberStatistics.Add((mTarget.GetPosition() - mLastPosition).magnitude / (curTime - mLastTime));
                mLastPosition = mTarget.GetPosition();
                mLastTime = curTime;
                mSpeedCount = 3;
            }
        }
        
		// 旋转矩阵 用于将body所在的坐标系的方向投影到一个quad所在的坐标系中 因为水流方向是在一个quad空间中的
		// 我是先制作了需要的目标旋转矩阵 并非直接使用动态变化的矩阵 因为最终水纹的状态不会有太大改变 这样做能方便的测试得到理想的效果
		// 直接使用动态旋转矩阵会导致可能投影到面外 比过程均由计算获得看起来好很多
		Quaternion q = Quaternion.FromToRotation(Vector3.right, Vector3.forward);
		
		PositionDirection pd = new PositionDirection();
		pd.mPosition = mTarget.GetPosition();
		pd.mDirection = mTarget.GetDirection();

        List<PositionDirection> smmothedPath = new List<PositionDirection>(JOINT_NUM);
        // 33 trail points are requested and smoothed, and every third one is kept (indices 0, 3 …
        // 30), giving 11 points; if fewer than ten are kept, the joints stay where they were for
        // this frame.
        List<PositionDirection> path = mMoveTrail.Get(pd, SAMPLE_NUM * JOINT_NUM + 3, 1.6666666f);
        path = SmoothPath.Smooth(path, 5);

        for (int i = 0; i < path.Count; ++i)
        {
            if (i % 3 == 0)
            {
                smmothedPath.Add(path[i]);
            }
        }

        if (smmothedPath.Count < listJoint.Count)
        {
            return;
        }

        // The phase advances 5 radians per second and wraps at 2π. Odd joints use the inverted
        // sine, so neighbours stretch in opposite directions and the z scale stays between 0.9 and
        // 1.1.
        mScaleTime += Time.deltaTime * 5f;
        if (mScaleTime > Mathf.PI * 2)
        {
            mScaleTime -= Mathf.PI * 2;
        }

		for(int i = 0; i < listJoint.Count; i ++)
		{
			if(listJoint[i] != null)
			{
                PositionDirection tpd = smmothedPath[i];
                listJoint[i].position = tpd.mPosition + new Vector3(0, 0.2f, 0);

                // q turns world right into forward, a 90-degree turn about the vertical axis, and
                // is applied to each path direction.
                listJoint[i].forward = q * tpd.mDirection;

                float scale = Mathf.Sin(mScaleTime);
                if (i % 2 == 1)
                {
                    scale *= -1;
                }
                scale *= 0.1f;

                Vector3 scaleVec = listJoint[i].localScale;
                scaleVec.z = 1 + scale;
                listJoint[i].localScale = scaleVec;
   			}
		}

        // step2: change the texture and gradient 
        float ratio = mNumberStatistics.GetAverage(80) / 15f;
        float textureSpeed = 2.5f;
        // An average speed of 15 gives a ratio of 1, which scrolls the texture 2.5 UV units per
        // second, wrapped back into the range 0 to 1.
        mUVOffset += Time.deltaTime * textureSpeed * ratio;
        if( mUVOffset > 1.0f ) 
			mUVOffset-=1.0f; 
        
        Vector2 uvOffset = new Vector2(0,mUVOffset);        
        float startDistance = ratio;
        FleetController fleetCtrl = mTarget as FleetController;
        if (fleetCtrl != null && fleetCtrl.ShipCtrlList != null)
        {
            // Max with ship size, if there is only on ship, set big fade distance, which is more noticable
            float startDistanceMax = fleetCtrl.ShipCtrlList.Count / 5f * 0.5f + 0.5f - FADE_RATIO;
            if (startDistance > startDistanceMax)
            {
                startDistance = startDistanceMax;
            }
        }

        startDistance = Mathf.Clamp(startDistance, 0.0f, 0.7f);
        // The fade band is as wide as the start but at most FADE_RATIO, so a start of 0.2 ends at
        // 0.4 and a start of 0.5 ends at 0.8.
        float endDistance = startDistance + (startDistance < FADE_RATIO ? startDistance : FADE_RATIO);

        if (mSkinnedMeshRendererArray!= null)
        {
            for (int index = 0; index < mSkinnedMeshRendererArray.Length; ++index)
            {
                if (mSkinnedMeshRendererArray[index] != null && mSkinnedMeshRendererArray[index].sharedMaterial != null)
                {
                    // Reading material gives each renderer its own material instance, so these
                    // values apply to each wake separately.
                    mSkinnedMeshRendererArray[index].material.SetTextureOffset("_MainTex", uvOffset);
                    mSkinnedMeshRendererArray[index].material.SetFloat("_StartDistance", startDistance);
                    mSkinnedMeshRendererArray[index].material.SetFloat("_EndDistance", endDistance);
                }
            }
        }        
	}

}
