/*
 * Only holds references to a building item's name, level, texture and in-fleet widgets.
 */
using UnityEngine;

public class UIUgcBuildingItem : MonoBehaviour
{
    public UILabel mBuildingName;
    public UILabel mBuildingLv;
    public UITexture mBuildingTex;
    public UISprite mBuildingInFleet;
    
    // Use this for initialization
    void Start ()
    {
    
    }
}
