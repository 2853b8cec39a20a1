/*
 * Main screens 0 to 5; MST_Count, which is 6, equals the number of screens.
 */
namespace PririVia
{
	public enum MainSceneType
	{
		MST_MainUI,
		MST_FleetEditorUI,
		MST_UgcEditorUI,
		MST_SalvageUI,
		MST_CombineUI,
		MST_FigureHeadUI,
		MST_Count,
	}
}
