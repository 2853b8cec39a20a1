/*
 * Leaves a fading trail of frozen ghost copies behind an entity. While enabled, Update clones the
 * entity at a fixed interval, poses each clone like the current animation and swaps its materials
 * for translucent copies of one shader. Clones and their spawn times sit in two parallel lists in
 * spawn order, and the oldest clone is destroyed once it is older than EXIST_TIME. Real-time
 * updates stay on after disabling until the last clone is gone.
 */
using UnityEngine;
using System.Collections.Generic;

namespace FireEngine
{
	public class FireTrailComponent : FireComponent
	{
		/// <summary>
		/// Seconds of accumulated deltaTime between clones. At 60 frames per second the sum passes
		/// 0.06 on the fourth frame, so about three clones are alive within the 200 ms lifetime.
		/// </summary>
		private const float SPAWN_TIME_STEP = 0.06f;
		/// <summary>
		/// Measured in milliseconds; compared against elapsed realtimeSinceStartup converted to milliseconds.
		/// </summary>
		private const long EXIST_TIME = 200;
		private float mSpawnTime;
		private Shader mShader;
		private Material mMaterial;
		private Color mColor = Color.white;
		
		private List<GameObject> mGameObjects = new List<GameObject>();
		private List<float> mTimes = new List<float>();
		
		public FireTrailComponent()
		{
			mEnable = false;
		}
		
		protected override void OnEnabled()
		{
			base.OnEnabled();
			
			Shader s = Shader.Find("Fire/AlphaTexZWriteOff");
			if(s == null)
			{
				FireLogger.LogWarning("can not find sd: "+s);
				return;
			}
			
			mShader = s;
			// Built once per enable and kept across scene loads. Each clone gets its own copies of
			// it.
			mMaterial = new Material(mShader);
			DontDestroyOnLoad(mMaterial);
			mSpawnTime = 0.0f;
			// Turns on per-frame updates. Update turns them off again only once the component is
			// disabled and every clone is gone.
			RealtimeUpdate = true;
		}
		
		protected override void OnDisabled()
		{
			base.OnDisabled();
		}
		
		public override void OnDestroy()
		{
			foreach(GameObject go in mGameObjects)
			{
				foreach(Renderer render in go.GetComponentsInChildren<Renderer>(true))
				{
					foreach(Material m in render.materials)
					{
						GameObject.Destroy(m);
					}
					
					if (render.gameObject != go)
					{
						render.gameObject.transform.parent = null;
						GameObject.Destroy(render.gameObject);
					}
				}
				
				GameObject.Destroy(go);
			}
			
			mGameObjects.Clear();
			mTimes.Clear();
			
			base.OnDestroy();
		}
		
		public override void Update()
		{
			if(Enable)
			{
				mSpawnTime += Time.deltaTime;
				if(mSpawnTime > SPAWN_TIME_STEP)
				{
					SpawnTrail();
					mSpawnTime = 0.0f;
				}
			}
			
			// Only the oldest clone is checked, and at most one is removed per frame. Times are
			// realtimeSinceStartup seconds, scaled to milliseconds to compare with EXIST_TIME.
			if(mGameObjects.Count > 0 && (Time.realtimeSinceStartup-mTimes[0]) * 1000.0f > EXIST_TIME)
			{
				KillTrail();
			}
			
			if(!Enable && mGameObjects.Count == 0)
			{
				mRealtimeUpdate = false;
			}
		}
		
		private void SpawnTrail()
		{
			GameObject go = PririVia.Global.Instantiate(Entity.GameObject) as GameObject;
			go.name = "trail_actor_" + mGameObjects.Count+"_"+go.name;
			// Plays the first enabled animation state at the source's current time and samples
			// that pose into the clone. It then disables the state, so the clone stays frozen in
			// that pose.
			if (go.animation != null)
			{
				foreach (AnimationState states in Entity.Animation)
				{
					if (states.enabled)
					{
						go.animation.Play(states.name);
						go.animation[states.name].time = states.time;
						go.animation[states.name].enabled = true;
						go.animation.Sample();
						go.animation[states.name].enabled = false;
						break;
					}
				}
			}
			
			go.transform.rotation = Entity.GetRotation();
			go.transform.position = Entity.GetPosition();
			DontDestroyOnLoad(go);
			
			// Every material on every renderer is replaced with a copy of the trail material. Each
			// copy carries the original main texture and mColor at alpha 0.4.
			foreach(Renderer render in go.GetComponentsInChildren<Renderer>(true))
			{
				Material[] mat = new Material[render.materials.Length];
				for(int i = 0;i != render.materials.Length;i++)
				{
					Material m = PririVia.Global.Instantiate(mMaterial) as Material;
					DontDestroyOnLoad(m);
					
					m.SetTexture("_MainTex",render.materials[i].mainTexture);
					Color color = mColor;
					color.a = 0.4f;
					m.SetColor("_Color",color);
					mat[i] = m;
				}
				
				render.materials = mat;
			}
			
			// The object and its time are appended together, keeping index i of both lists tied to
			// the same clone.
			mGameObjects.Add(go);
			mTimes.Add(Time.realtimeSinceStartup);
		}
		
		private void KillTrail()
		{
			if(mGameObjects.Count == 0) return;
			
			GameObject go = mGameObjects[0];
			// Destroys the clone's materials and its child renderer objects, detached first,
			// before destroying the clone itself. OnDestroy does the same for every clone.
			foreach(Renderer render in go.GetComponentsInChildren<Renderer>(true))
			{
				foreach(Material m in render.materials)
				{
					GameObject.Destroy(m);
				}
				
				if (render.gameObject != go)
				{
					render.gameObject.transform.parent = null;
					GameObject.Destroy(render.gameObject);
				}
			}
			
			GameObject.Destroy(go);
			// Removes index 0 from both lists, the same entry the age check in Update reads.
			mGameObjects.Remove(go);
			mTimes.RemoveAt(0);
		}
	}
}
