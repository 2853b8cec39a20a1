namespace PririVia
{
	/// <summary>
	/// Runs 1 to 6; a default zero matches no color.
	/// </summary>
	public enum QualityColorEnum
	{
		GRAY = 1,	//灰
		WHITE = 2,	//白
		GREEN = 3,	//绿
		BLUE = 4,	//蓝
		VIOLET = 5,	//紫
		ORANGE = 6,	//橙
	}
}
