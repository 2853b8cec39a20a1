/*
 * Swaps a UISprite's sprite name to show whether a loop list item is selected.
 */
using UnityEngine;

public class LoopListSetState : LoopListSetStateBase
{
    [SerializeField]
    private UISprite bg;

    [SerializeField]
    private string[] spriteNames = new string[]{"diban_liebiao_1", "diban_liebiao_0"};

    public override void SetState(bool isSelected)
    {
        if (bg == null)
        {
            return;
        }

        if (isSelected)
        {
            bg.spriteName = spriteNames[0];
        }
        else
        {
            bg.spriteName = spriteNames[1];
        }
    }
}
