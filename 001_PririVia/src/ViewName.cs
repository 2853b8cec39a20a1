/*
 * Holds the name strings used to identify views, such as the UI manager, the main menu and the
 * prompt box.
 */
using UnityEngine;


/// <summary>
/// 界面名称
/// </summary>
 public class ViewName
{
    public static  string UIMANAGER = "UIManager";

    public static string UI_GAME_MAIN_VIEW = "UIMainMenuView";

    public static string UI_PROMPT_BOX = "UIPromptBox";
}
