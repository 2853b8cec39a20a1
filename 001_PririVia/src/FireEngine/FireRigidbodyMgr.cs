/*
 * Keeps a shared table of physics bodies keyed by their game objects and answers area queries
 * against it: within a radius, within a sector around a direction, and within a rectangle ahead of
 * a point. Each query builds a fresh result dictionary, logs and skips inactive game objects, and
 * the sector and rectangle queries use the static angle helpers, which measure angles in the x-z
 * plane only.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace FireEngine
{
	public class FireRigidbodyMgr
	{
		private static FireRigidbodyMgr mFireRigidbodyMgr = null;
		private Dictionary<GameObject,FireRigidbodyBase> mPhysicsObjects = new Dictionary<GameObject, FireRigidbodyBase>();
		
		public static FireRigidbodyMgr Sington ()
		{
			if (mFireRigidbodyMgr == null) {
				mFireRigidbodyMgr = new FireRigidbodyMgr ();
			}
			return mFireRigidbodyMgr;
		}

		public Dictionary<GameObject,FireRigidbodyBase> PhysicsObjects{
			get{ return mPhysicsObjects;}
		}
		
		public void CollectInAround(Vector3 position, float radius, out Dictionary <GameObject,FireRigidbodyBase> results)
		{
			results = new Dictionary <GameObject,FireRigidbodyBase> ();
			
			Dictionary <GameObject,FireRigidbodyBase>.Enumerator et = mPhysicsObjects.GetEnumerator ();
			while (et.MoveNext()){
				if( !et.Current.Key.activeSelf ){
					Debug.LogError ("Error,GameObject Deactived," + et.Current.Key.name);
					continue;
				}
				float distance = (et.Current.Value.position - position).magnitude;
				if( distance <= radius ){
					results.Add(et.Current.Key,et.Current.Value);
				}
			}
		}
		
		public void CollectInSector(Vector3 position,Vector3 dir,float radius, float angle, out Dictionary <GameObject,FireRigidbodyBase> results)
		{
			// The full sector angle is halved so the test compares against each side of dir; for
			// angle 90, an object at angleFront 350 passes because 360 - 350 = 10 is within 45.
			angle = angle / 2;
			results = new Dictionary <GameObject,FireRigidbodyBase> ();
			
			Dictionary <GameObject,FireRigidbodyBase>.Enumerator et = mPhysicsObjects.GetEnumerator ();
			while (et.MoveNext()){
				if( !et.Current.Key.activeSelf ){
					Debug.LogError ("Error,GameObject Deactived," + et.Current.Key.name);
					continue;
				}
				float distance = (et.Current.Value.position - position).magnitude;
				if( distance > radius ){
					continue;
				}
				
				Vector3 v2Pos = et.Current.Value.position - position;
				float angleFront = FireRigidbodyMgr.angle (dir, v2Pos);
				if( angleFront > angle && (360 - angleFront > angle) ){
					continue;
				}
				
				results.Add(et.Current.Key,et.Current.Value);
			}
			
		}

		public void CollectInRectangle(Vector3 position,Vector3 dir,float length, float width,out Dictionary <GameObject,FireRigidbodyBase> results)
		{
			// Rotating offsets by -_angle turns dir onto +z, so the box spans width centred on
			// position.x and length forward from position.z; for dir +x, width 4, length 10, an
			// object at (5,0,1) maps to (-1,0,5) and is included.
			float _angle = angle (dir, new Vector3(0,0,1));
			float HalfWidth = position.x - width/2;
			float MaxWidth = position.x + width/2;
			float HalfLength = position.z;
			float MaxLength = position.z + length;
			Quaternion Q = Quaternion.AngleAxis (-_angle, Vector3.up);
			results = new Dictionary <GameObject,FireRigidbodyBase> ();
			Dictionary <GameObject,FireRigidbodyBase>.Enumerator et = mPhysicsObjects.GetEnumerator ();
			while (et.MoveNext())
			{
				if( !et.Current.Key.activeSelf ){
					Debug.LogError ("Error,GameObject Deactived," + et.Current.Key.name);
					continue;
				}
				Vector3 v2Length = et.Current.Value.position - position;
				v2Length = Q * v2Length + position;
				if( v2Length.x >= HalfWidth && v2Length.x <= MaxWidth && v2Length.z >= HalfLength && v2Length.z <= MaxLength ){
					results.Add(et.Current.Key,et.Current.Value);
				}
			}
		}

		public static float angle (Vector3 v1, Vector3 v2)
		{
			float result = 0;
	
			// The 3D vectors are normalized before y is dropped, so their x-z parts are not yet
			// unit length and the double overload normalizes them again.
			Vector3 v1_normalized = v1.normalized;
			Vector3 v2_normalized = v2.normalized;
			result = (float)angle (v1_normalized.x, v1_normalized.z, v2_normalized.x, v2_normalized.z);
	
			return result;
		}
		
		/// <summary>
		/// Returns degrees in [0, 360): cosines within 1e-6 of 1 or -1 snap to 0 or 180, and a
		/// negative cross product turns the angle into 360 minus it, so going from (0,1) to (1,0)
		/// gives 270.
		/// </summary>
		public static double angle (double x1, double y1, double x2, double y2)
		{
			// Normalize
			double d = Math.Sqrt (x1 * x1 + y1 * y1);
			x1 /= d;
			y1 /= d;
	
			d = Math.Sqrt (x2 * x2 + y2 * y2);
			x2 /= d;
			y2 /= d;
	
			// Dot product
			double cos = x1 * x2 + y1 * y2;
			double rad;
			if (Math.Abs (cos - 1) <= 1.0E-6) {
				rad = 0.0;
			} else if (Math.Abs (cos + 1.0) <= 1.0E-6) {
				rad = Mathf.PI;
			} else {
				rad = Math.Acos (cos);
	
				// Cross product
				double cross = x1 * y2 - x2 * y1;
				if (cross < 0) {
					rad = 2 * Mathf.PI - rad;
				}
			}
	
			double theta = rad * 180.0 / Mathf.PI;
	
			return theta;
		}
	}
}
