/*
 * Maps a numeric class id to a sprite name for five UI uses: role portrait, HUD head, active
 * button, inactive button and large skill portrait. Each method is a separate chain of ascending
 * `<=` tests on the same id, with no shared state and no calls between them. Id 0 falls into the
 * first branch together with id 1, each id from 1 to 8 selects one entry, and any id above 8 gets
 * an empty string.
 */
using UnityEngine;

public class ClassIcon
{
    /// <summary>
    /// 得到指定role_technology 的 icon
    /// </summary>
    public static string GetRoleClassIcon(uint id)
    {
        // The empty default is what callers receive for any id above 8, so they must handle an
        // empty sprite name.
        string tString = string.Empty;
        if (id <= 1u) tString = "iconCharacterAdventurer111_111";
        else if (id <= 2u) tString = "IconCharacterMermaid111_111";
        else if (id <= 3u) tString = "IconCharacterOctopusman111_111";
        else if (id <= 4u) tString = "IconCharacterPirate01Lg";
        else if (id <= 5u) tString = "IconCharacterVampire01Lg";
        else if (id <= 6u) tString = "iconCharacterAstrologer111_111";
        else if (id <= 7u) tString = "HudCharacterRobot";
        else if (id <= 8u) tString = "IconCharacterViking111_111";
        return tString;
    }

    /// <summary>
    /// Same id scheme and ranges as GetRoleClassIcon, but returns the HUD head sprite names.
    /// </summary>
    public static string GetClassIcon(uint id)
    {
        string tString = string.Empty;
        if (id <= 1u) tString = "HudCharacterAdventurer";
        else if (id <= 2u) tString = "HudCharacterMermaid";
        else if (id <= 3u) tString = "HudCharacterOctoman";
        else if (id <= 4u) tString = "HudCharacterPirate";
        else if (id <= 5u) tString = "HudCharacterVampire";
        else if (id <= 6u) tString = "HudCharacterAstrologer";
        else if (id <= 7u) tString = "HudCharacterRobot";
        else if (id <= 8u) tString = "HudCharacterViking";
        return tString;
    }

    /// <summary>
    /// Sprite names for the active or selected state of each class, using the same id ranges.
    /// </summary>
    public static string GetClassActivityIcon(uint id)
    {
        string tString = string.Empty;
        if (id <= 1u) tString = "IconCharacterAdventurer";
        else if (id <= 2u) tString = "IconCharacterMermaid";
        else if (id <= 3u) tString = "IconCharacterOctopusMan";
        else if (id <= 4u) tString = "IconCharacterPirate";
        else if (id <= 5u) tString = "IconCharacterVampire01Xl";
        else if (id <= 6u) tString = "iconCharacterAstrologer150_165";
        else if (id <= 7u) tString = "BtnCharacterRobotActive";
        else if (id <= 8u) tString = "IconCharacterViking150_165";
        return tString;
    }

    /// <summary>
    /// Inactive-state counterpart to GetClassActivityIcon, keyed by the same ids.
    /// </summary>
    public static string GetClassInactivityIcon(uint id)
    {
        string tString = string.Empty;
        if (id <= 1u) tString = "BtnCharacterAdventurerInactive";
        else if (id <= 2u) tString = "BtnCharacterMermaidInactive";
        else if (id <= 3u) tString = "BtnCharacterOctomanInactive";
        else if (id <= 4u) tString = "BtnCharacterPirateInactive";
        else if (id <= 5u) tString = "BtnCharacterVampireInactive";
        else if (id <= 6u) tString = "BtnCharacterAstrologerInactive";
        else if (id <= 7u) tString = "BtnCharacterRobotInactive";
        else if (id <= 8u) tString = "BtnCharacterVikingInactive";
        return tString;
    }
    /// <summary>
    /// Large portrait names; ids 6, 7 and 8 all return the same name here.
    /// </summary>
    public static string GetClassBigIcon(uint id)
    {
        string tString = string.Empty;
        if (id <= 1u) tString = "HudGlobalSkillPortraitAdventurer";
        else if (id <= 2u) tString = "HudGlobalSkillPortraiMermaid";
        else if (id <= 3u) tString = "HudGlobalSkillPortraitOctoman";
        else if (id <= 4u) tString = "HudGlobalSkillPortraitPirate";
        else if (id <= 5u) tString = "HudGlobalSkillPortraiSorceress";
        else if (id <= 6u) tString = "HudGlobalSkillPortraitViking";
        else if (id <= 7u) tString = "HudGlobalSkillPortraitViking";
        else if (id <= 8u) tString = "HudGlobalSkillPortraitViking";
        return tString;
    }

}
