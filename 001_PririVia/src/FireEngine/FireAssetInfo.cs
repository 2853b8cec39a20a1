namespace FireEngine
{
	/// <summary>
	/// One row of AssetsID.bytes: asset id, file name, file path and whether the file exists.
	/// </summary>
	public class FireAssetInfo
	{
		public ulong mAssetID;
		public string mFileName;
		public string mFilePath;
		public bool mExist;
	}
}
