namespace FireEngine
{
	/// <summary>
	/// The parts a model is built from. The base part is the skeleton root and cannot be swapped;
	/// trunk parts are skinned to it, so changing one rebuilds the model; attach parts hang on a
	/// bind point named after their flag.
	/// </summary>
	public class FireModelDef
	{
		public enum ComponentFlag
		{
			CF_BASE = 0,
			CF_BODY,
			CF_WEAPON,
		}

		public static bool IsBaseComp(ComponentFlag flag)
		{
			return flag == ComponentFlag.CF_BASE;
		}

		public static bool IsTrunkComp(ComponentFlag flag)
		{
			return flag == ComponentFlag.CF_BODY;
		}

		public static bool IsAttachComp(ComponentFlag flag)
		{
			return flag == ComponentFlag.CF_WEAPON;
		}
	}
}
