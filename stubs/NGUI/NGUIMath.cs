// Replacement for NGUI's NGUIMath: the momentum damping the drag code uses.
using UnityEngine;

public static class NGUIMath
{
    // Decays velocity exponentially at rate strength over deltaTime and returns the distance
    // covered meanwhile (velocity integrated over the decay).
    public static Vector3 SpringDampen(ref Vector3 velocity, float strength, float deltaTime)
    {
        if (deltaTime > 1f) deltaTime = 1f;
        if (strength <= 0f)
        {
            return velocity * deltaTime;
        }
        float decay = Mathf.Exp(-strength * deltaTime);
        Vector3 step = velocity * ((1f - decay) / strength);
        velocity = velocity * decay;
        return step;
    }
}
