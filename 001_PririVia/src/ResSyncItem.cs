/*
 * Describes one resource bundle to sync, as a Unity-serializable record. Init fills its identity,
 * asset ids, relative path, version, size, cache flag and resource type in one call.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class ResSyncItem
{
    public int mBundleId;
    public string mBundleName;
    public List<UInt64> mAssetIds;
    public string mRelativePath;
    public string mBundleRelativePath = string.Empty;
    public string mBundleFilePath = string.Empty;
    public string mRemoteFilePath = string.Empty;
    public string mBundleVersion;
    public int mBundleSize;
    public bool mUseCache;

    public int mUpdate;
    public int mResourceType;

    /// <summary>
    /// The other path strings and mUpdate are not set here and keep their defaults. The asset id
    /// list is stored by reference, not copied.
    /// </summary>
    public void Init(int bundleId, string bundleName, List<UInt64> assetIds, string relativePath,
        string bundleVersion, int bundleSize, bool useCache, int resourceType)
    {
        mBundleId = bundleId;
        mBundleName = bundleName;
        mAssetIds = assetIds;
        mRelativePath = relativePath;
        mBundleVersion = bundleVersion;
        mBundleSize = bundleSize;
        mUseCache = useCache;

        mResourceType = resourceType;
    }
}
