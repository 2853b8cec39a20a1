/*
 * Loads file bytes either asynchronously, through a WWWFileLoader object that destroys itself, or
 * synchronously, through Load. LoadWWWFile creates a persistent game object and calls LoadFile,
 * whose coroutine fetches the path while Update forwards progress each frame. When the fetch ends,
 * the coroutine passes the bytes, or null on error, to the callback and destroys the object.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.IO;
using System;
using System.Collections;
using System.Collections.Generic;

using PririVia;

public class WWWFileLoader : MonoBehaviour {
	private Action<byte[]> mLoaderCallback;
	private Action<float> mLoaderUpdateCallBack;
	private string mPath;
	private bool mIsLocalFile = true;
	WWW www;
	
	public static void LoadWWWFile(string path, Action<byte[]> callback, bool isLocal = true , Action<float> updatecall = null){
		GameObject wwwLoadObj = new GameObject("LoadWWWFile");
		// The object is kept across scene loads, so a scene change does not end the request before
		// the callback runs.
		DontDestroyOnLoad(wwwLoadObj);
		WWWFileLoader Loader = wwwLoadObj.AddComponent<WWWFileLoader>();
		Loader.LoadFile(path, callback , isLocal , updatecall);
	}

    /// <summary>
    /// A blocking read: on Android it spins on a WWW until the load is done; elsewhere it reads the
    /// whole file with a FileStream. Returns null after logging on any error.
    /// </summary>
    public static byte[] Load(string fileName)
    {
        byte[] fileData = null;

        try
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                WWW file = Global.NewWWW(fileName);
                while (!file.isDone) { };

                if (string.IsNullOrEmpty(file.error))
                    fileData = file.bytes;
            }
            else
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    fileData = new byte[stream.Length];
                    if (fileData == null)
                    {
                        throw new Exception("Not enough memory");
                    }
                    int readLen = stream.Read(fileData, 0, (int)stream.Length);
                    if (readLen != (int)stream.Length)
                    {
                        throw new Exception("Read file failed: readLen " + readLen + " stream.Length" + stream.Length);
                    }
                }
            }
        }
        catch (Exception e)
        {
            Debug.LogError("Failed to load " + fileName + " exception" + e.ToString());
            return null;
        }

        if (fileData == null)
        {
            Debug.LogError("Failed to load " + fileName);
        }

        return fileData;
    }

    void Start()
    {
    }

    void Update()
    {
        if (www != null && !www.isDone)
        {
            Global.SafelyInvoke(mLoaderUpdateCallBack, www.progress);
        }
    }

	public void LoadFile(string path , Action<byte[]> callback, bool isLocal , Action<float> updatecall)
	{	
		mPath = path;
		mIsLocalFile= isLocal;
		mLoaderCallback = callback;
        mLoaderUpdateCallBack = updatecall;
		StartCoroutine("LoadFileCo");
	}

	IEnumerator LoadFileCo(){
        if (mIsLocalFile && Application.platform != RuntimePlatform.Android)
			mPath = "file:///" + mPath;
			
		www = Global.NewWWW(mPath);
		yield return www;	
		
		// An error passes null to the callback. Clearing www afterwards stops Update from
		// reporting progress.
		Global.SafelyInvoke(mLoaderCallback, www.error == null ? www.bytes : null);
		www = null;
		if(this != null && this.gameObject != null)
			GameObject.Destroy(this.gameObject);
	}
}
