// Stand-in for the Unity engine: ParticleSystem. Nothing is simulated or drawn: it keeps its
// settings, whether it plays, and the particles the game hands it with SetParticles.
using System;

namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace
    {
        Local = 0,
        World = 1
    }

    public class ParticleSystem : Component
    {
        public struct Particle
        {
            public Vector3 position { get; set; }
            public Vector3 velocity { get; set; }
            public Color32 color { get; set; }
            public float lifetime;
            public float size;
        }

        private Particle[] mParticles = new Particle[0];
        private bool mPlaying;
        private bool mStartedOnAwake;

        public float emissionRate = 10f;
        public bool enableEmission = true;
        public bool loop = true;
        public int maxParticles = 1000;
        public bool playOnAwake = true;
        public ParticleSystemSimulationSpace simulationSpace;
        public float startRotation;

        public bool isPlaying
        {
            get
            {
                if (!mStartedOnAwake)
                {
                    mStartedOnAwake = true;
                    if (playOnAwake) mPlaying = true;
                }
                return mPlaying;
            }
        }

        public int particleCount { get { return mParticles.Length; } }

        public void Play(bool withChildren = true)
        {
            mStartedOnAwake = true;
            mPlaying = true;
            if (withChildren)
                foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>())
                    if (p != this) p.Play(false);
        }

        public void Stop(bool withChildren = true)
        {
            mStartedOnAwake = true;
            mPlaying = false;
            if (withChildren)
                foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>())
                    if (p != this) p.Stop(false);
        }

        public int GetParticles(Particle[] particles)
        {
            int n = Math.Min(particles.Length, mParticles.Length);
            Array.Copy(mParticles, particles, n);
            return n;
        }

        public void SetParticles(Particle[] particles, int size)
        {
            size = Math.Max(0, Math.Min(size, Math.Min(particles.Length, maxParticles)));
            mParticles = new Particle[size];
            Array.Copy(particles, mParticles, size);
        }
    }
}
