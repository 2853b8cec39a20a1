/*
 * Spawns a splash prefab when a trigger transform crosses into or out of a height band. LateUpdate
 * compares this frame's height with last frame's, and on a crossing records a spawn point at the
 * trigger's x and z and at splashHeight, and turns this object's particle emission on or off to
 * match. Update then instantiates the prefab under the RootSplash object, at most once a second; a
 * crossing that comes too soon is dropped.
 */
using UnityEngine;
using PririVia;

/// <summary>
/// Splash.
/// splash control
/// </summary>
public class Splash : MonoBehaviour 
{
	public GameObject prefabToInstance;
	public Transform SplashTrigger;
	private Vector3 mSplashPos = Vector3.zero;
	private Quaternion mSplashRot = Quaternion.identity;
	private float mLastHeight;
	private bool mSplash;
	private GameObject mRoot;
	private float mTimer;
	public float minHeight = -0.4f;
	public float maxHeight = 0.4f;
	public float splashHeight = 0.1f;
	
	void Start () 
	{
		mRoot = Util.GetSingleton("RootSplash");
		mTimer = 1.0f;
		if ( SplashTrigger != null )
		{
			mLastHeight = SplashTrigger.transform.position.y;
		}
		else
		{
			// Starting at float.MinValue keeps the initial state outside the band.
			mLastHeight = float.MinValue;
		}
		if ( particleSystem != null )
		{
			particleSystem.enableEmission = InRange( mLastHeight );
		}
	}
	
	void LateUpdate()
	{
		if ( null != SplashTrigger )
		{
			float height = SplashTrigger.transform.position.y;
			bool inRange = InRange( height );
			bool lastInRange = InRange( mLastHeight );
			
			if ( inRange != lastInRange )
			{
				// Example with the band -0.4 to 0.4: height going from 0.5 to 0.3 changes inRange
				// from false to true and marks a splash.
				mSplash = true;
				mSplashPos = new Vector3( SplashTrigger.transform.position.x
										 , splashHeight
										 , SplashTrigger.transform.position.z );
				if ( particleSystem != null )
				{
					particleSystem.enableEmission = inRange;
				}
			}
			
			mLastHeight = height;
		}
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if ( mSplash )
		{
			// The timer starts at 1, so no splash appears during the first second, and a request
			// made while it is still positive is cleared below without spawning.
			if ( mTimer <= 0 )
			{
				GameObject tempObj = PririVia.Global.Instantiate( prefabToInstance, mSplashPos, mSplashRot) as GameObject;
				if ( tempObj != null && mRoot != null )
				{
					tempObj.transform.parent = mRoot.transform;
				}
				mTimer = 1.0f;
			}
			mSplash = false;
		}
		// The timer keeps counting below zero while idle, so the next crossing after a quiet spell
		// spawns at once.
		mTimer -= Time.deltaTime;
	}

	private bool InRange( float y )
	{
		return y >= minHeight && y <= maxHeight;
	}
}
