/*
 * Fades the mesh's "_TintColor" alpha from fadeInStartAlpha to fadeInEndAlpha over fadeInTime
 * seconds after Start, then stops writing once the countdown reaches zero.
 */
using UnityEngine;

public class AnimatedMeshAlpha : MonoBehaviour
{
    public float fadeInTime = 2.0f;
    public float fadeInStartAlpha = 0;
    public float fadeInEndAlpha = 1.0f;

    private MeshRenderer mRenderer;
    private float mFadeInTime;

    // Use this for initialization
    void Start()
    {
        mRenderer = GetComponent<MeshRenderer>();
        mFadeInTime = fadeInTime;
    }

    // Update is called once per frame
    void Update()
    {
        if (mFadeInTime > 0 && fadeInTime > 0
            && mRenderer != null && mRenderer.sharedMaterial != null)
        {
            mFadeInTime -= Time.deltaTime;
            // The remaining fraction runs from 1 to 0: fadeInTime 2 with 1 s left gives 1 + 0.5 *
            // (0 - 1) = 0.5. Writing through material makes Unity use a per-renderer material
            // instance.
            float alpha = fadeInEndAlpha
            	+ Mathf.Clamp01(mFadeInTime / fadeInTime) * (fadeInStartAlpha - fadeInEndAlpha);
            Color mat = mRenderer.material.GetColor("_TintColor");
            mat.a = alpha;
            mRenderer.material.SetColor("_TintColor", mat);
        }
    }
}
