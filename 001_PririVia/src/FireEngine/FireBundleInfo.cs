using System.Collections.Generic;

namespace FireEngine
{
	/// <summary>
	/// One row of VerFile.bytes: a resource package, the asset ids it holds, where it lives, its
	/// version and size, whether it is cached locally, and its update flag (0 = shipped copy).
	/// </summary>
	public class FireBundleInfo
	{
		private int mID;
		private string mBundleName = string.Empty;
		private List<ulong> mAssetIDs = new List<ulong>();
		private string mPath = string.Empty;
		private string mVersion = string.Empty;
		private int mSize;
		private bool mCache;
		private int mUpdate;

		public int GetID() { return mID; }
		public void SetID(int id) { mID = id; }

		public string GetBundleName() { return mBundleName; }
		public void SetBundleName(string name) { mBundleName = name; }

		public List<ulong> GetAssetIDs() { return mAssetIDs; }
		public void SetAssetIDs(List<ulong> ids) { mAssetIDs = ids ?? new List<ulong>(); }

		public string GetPath() { return mPath; }
		public void SetPath(string path) { mPath = path; }

		public string GetVersion() { return mVersion; }
		public void SetVersion(string version) { mVersion = version; }

		public int GetSize() { return mSize; }
		public void SetSize(int size) { mSize = size; }

		public bool GetCache() { return mCache; }
		public void SetCache(bool cache) { mCache = cache; }

		public int GetUpdate() { return mUpdate; }
		public void SetUpdate(int update) { mUpdate = update; }
	}
}
