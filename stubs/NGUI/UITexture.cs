// Replacement for NGUI's UITexture: a widget that shows a whole texture.
using UnityEngine;

public class UITexture : UIWidget
{
    // Takes the texture's own size, as a pixel-perfect texture is drawn one texel per pixel.
    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        Texture tex = mainTexture;
        if (tex != null)
        {
            width = tex.width;
            height = tex.height;
        }
    }
}
