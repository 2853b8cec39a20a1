/*
 * Shows each particle of this object's particle system as an instance of a prefab. Each frame,
 * list entry i follows particle i: it is created if missing, moved to that particle's position,
 * and hidden when the live count drops below i. All instances hang under one shared root that
 * survives scene loads. All instances are destroyed when the component is disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

[System.Serializable]  
public class EffectPrefabParticleInstancer : MonoBehaviour {
    public GameObject prefab; // Our prefab to initiate instances with
    ParticleSystem emitter;
    ParticleSystem.Particle[] mParticles;
    public float scale = 1.0f; // We'll be scaling these objects with the particle scaling
    /// <summary>
    /// This root is shared by every instancer; the first one to start creates it.
    /// </summary>
    static GameObject rootParticlePrefab = null;

    List<GameObject> mListParticlePrefab = new List<GameObject>();

    void Start() {
        if (rootParticlePrefab == null)
        {
            rootParticlePrefab = new GameObject("RootParticlePrefab");
            GameObject.DontDestroyOnLoad(rootParticlePrefab);
        }
        emitter = GetComponent<ParticleSystem>();
        if (emitter != null)
        {
            // The array is sized to the emitter maximum so that one GetParticles call can return
            // every live particle.
            mParticles = new ParticleSystem.Particle[emitter.maxParticles];
        }
        else
        {
            mParticles = null;
        }
    }

    protected void OnDisable()
    {
        foreach (GameObject obj in mListParticlePrefab)
        {
            if (obj != null)
            {
                GameObject.Destroy(obj);
            }
        }
        // After the list is cleared, a re-enabled component builds a fresh instance for each
        // particle in Update.
        mListParticlePrefab.Clear();
    }

    void Update()
    {
        if (prefab == null || mParticles == null)
            return;

        int count = emitter.GetParticles(mParticles);

        for (int i = 0; i < count; i++)
        {
            ParticleSystem.Particle p = mParticles[i];
            // If this doesn't exist, create it
            if (i >= mListParticlePrefab.Count || mListParticlePrefab[i] == null)
            {
                // Since we don't have a replacement for this, create it
                GameObject newPrefabObj = PririVia.Global.Instantiate(prefab) as GameObject;
                if (newPrefabObj == null)
                {
                    continue;
                }
                // Scale is set from the particle size only when the instance is created. Example:
                // scale 2 and size 0.5 give a local scale of 1 on every axis.
                newPrefabObj.transform.localScale = new Vector3(scale * p.size, scale * p.size, scale * p.size);
                newPrefabObj.transform.parent = rootParticlePrefab.transform;
                newPrefabObj.transform.rotation = emitter.transform.rotation;
                if (i >= mListParticlePrefab.Count)
                {
                    mListParticlePrefab.Add(newPrefabObj);
                }
                else
                {
                    mListParticlePrefab[i] = newPrefabObj;
                }
            }

            mListParticlePrefab[i].SetActive(true);
            mListParticlePrefab[i].transform.position = mParticles[i].position;
            // Local-space particle positions are relative to the emitter, so only its world
            // position is added.
            if (emitter.simulationSpace == ParticleSystemSimulationSpace.Local)
            {
                mListParticlePrefab[i].transform.position += transform.position;
            }
        }

        // Surplus instances are hidden rather than destroyed, so they can be shown again when the
        // particle count rises.
        for (int i = count; i < Mathf.Min(mListParticlePrefab.Count, mParticles.Length); ++i)
        {
            if (mListParticlePrefab[i] != null)
            {
                mListParticlePrefab[i].SetActive(false);
            }

        }
    }
}
