/*
 * Folder prefixes for UI texture resources; callers join them with a file name. They are static
 * fields, not constants, so they can be reassigned at runtime.
 */
using UnityEngine;

public class ResourcePath {
	
	public static string ROLE_ICON_PATH = "UITexture/Roles/";
	public static string SHIP_ICON_PATH = "UITexture/Ships/";
	public static string DIALOGS_ROLE_ICON_PATH = "UITexture/DRoles/";
	public static string SKILLS_ICON_PATH = "UITexture/Skills/";
	public static string FIGUREHEAD_ICON_PATH = "UITexture/Figures/";
	/// <summary>
	/// Seaport icons share the Roles folder with ROLE_ICON_PATH.
	/// </summary>
	public static string SEAPORT_ICON_PATH = "UITexture/Roles/";
	public static string CLASS_ICON_PATH = "UITexture/Class/";
}
