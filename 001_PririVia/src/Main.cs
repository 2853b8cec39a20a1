/*
 * Drives the game from one Unity object that persists across scenes. Start applies frame rate,
 * sleep, cache and screen settings, hands this object to Game and starts it. Later engine
 * callbacks forward to Game inside try/catch blocks that log exceptions rather than let them
 * escape. Update also measures frames per second, and LateUpdate invokes whatever delegate other
 * code assigns to OnUpdateCamera. On resume, once a user ID exists, the socket is set up again if
 * needed and role info is requested.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using PririVia;
using FireEngine;

class Main : MonoBehaviour
{
    /// <summary>
    /// Last measured frame rate, refreshed about once per second by Update and shown by DrawFps.
    /// </summary>
    public float mFps = 0.0f;
    /// <summary>
    /// Frames counted since the last measurement, not a rate.
    /// </summary>
    int mLastFps = 0;
    float mInterval = 0.0f;
    private bool mIsFirstEnter = true;
    public PririVia.VoidDelegate OnUpdateCamera;
    void Start()
    {
        try
        {
            Application.targetFrameRate = 45;
            Screen.sleepTimeout = SleepTimeout.NeverSleep; // no screen saver. Alway open.
            // 200 * 1024 * 1024 = 209,715,200 bytes, the cap on Unity's download cache.
            Caching.maximumAvailableDiskSpace = 200 * 1024 * 1024;
            // Platform settings run before Game.Start, so the object is already marked to survive
            // scene loads when the game begins.
            InitPlatform();

            Game.Sington().MainObj = gameObject;
            Game.Sington().Start();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    void OnDestroy()
    {
        try
        {
            Game.Sington().Shutdown();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    void Update()
    {
        try
        {
            if (Game.Sington() == null)
                return;
            Game.Sington().Update();
            mLastFps++;
            mInterval += Time.deltaTime;
            // Example: 50 frames over 1.02 s gives mFps = 50 / 1.02 ≈ 49.02, then both counters
            // restart.
            if (mInterval >= 1.0f)
            {
                mFps = (float)mLastFps / mInterval;
                mLastFps = 0;
                mInterval = 0.0f;
            }
	    }
	    catch (Exception ex)
	    {
            Debug.LogException(ex);
	    }
    }

    void OnGUI()
    {
        try
        {
            if (Game.Sington() == null)
                return ;

            Game.Sington().OnGUI();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    void OnApplicationQuit()
    {
    }

    void OnApplicationPause(bool isPause)
    {
        // The first pause notification is ignored once. Resume notifications reach the reconnect below.
        if (mIsFirstEnter && isPause)
        {
            mIsFirstEnter = false;
            return;
        }

        // Runs only when isPause is false and a user ID is set. If the socket is not connecting, it
        // is set up again before the role info request.
        if (!isPause && RoleModel.Sington().UserID != string.Empty)
        {
            Game.Sington().MainObj = gameObject;
            if(!SocketMgr.Sington().NetIsConnecting())
                SocketMgr.Sington().Init();
            SendMsgMgr.Sington().SendGetRoleInfo();
        }
    }

    void OnDisconnectedFromServer(NetworkDisconnection info)
    {
        NGUIDebug.Log("disconnect from server");
        Debug.LogError("disconnect from server");
    }

    void OnApplicationFocus(bool isPause)
    {
    }

    void OnLevelWasLoaded()
    {
        try
        {
            if (Game.Sington() == null)
                return;
            Game.Sington().OnLoadLevel();

        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

	IEnumerator ChangeFrameRate()
	{
		// Sets the same 45 fps target again one second after InitPlatform starts this coroutine.
		yield return new WaitForSeconds(1f);
		
		Application.targetFrameRate = 45;	
	}
	
    void LateUpdate()
    {
        // Runs after every Update of the frame, so camera handlers see positions already moved
        // that frame.
        UpdateCamera();
    }

    void UpdateCamera()
    {
		if(OnUpdateCamera != null)
			OnUpdateCamera();
    }

    void InitPlatform()
    {
        Screen.orientation = ScreenOrientation.AutoRotation;
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;
        Application.runInBackground = true;
        Application.targetFrameRate = 45;
		StartCoroutine(ChangeFrameRate());
        
        // The object and main camera survive level loads, which lets OnLevelWasLoaded keep
        // forwarding to Game.
        DontDestroyOnLoad(gameObject);
        DontDestroyOnLoad(Camera.main);
        FireSysConf.showSysInfo = false;
        FireSysConf.logToFile = false;
        // Debug mode follows whether the player is a development build.
        FireSysConf.isDebug = Debug.isDebugBuild;

        if (Application.platform == RuntimePlatform.WindowsPlayer) // windows下使用960*640否则出现拉伸
        {
            Screen.SetResolution(960, 640, false);
        }
    }

    void DrawVersion()
    {
        // InitPlatform sets showSysInfo to false, so these labels draw only if other code turns it
        // back on. The three labels sit 42, 34 and 22 pixels above the screen bottom.
        if (FireSysConf.showSysInfo)
        {
            GUIStyle b = new GUIStyle();
            b.normal.background = null;    //设置背景填充  
            b.normal.textColor = Color.red;   //设置字体颜色  
            b.fontSize = 20;           //字体大小  
            GUI.Label(new Rect(6, Screen.height - 42, 128, 24), "ver: "+FireSysConf.clientVersion, b);
        }
    }

    void DrawFps()
    {
        if (FireSysConf.showSysInfo)
        {
            GUIStyle b = new GUIStyle();
            b.normal.background = null;    //设置背景填充  
            b.normal.textColor = Color.red;   //设置字体颜色  
            b.fontSize = 20;           //字体大小  
            GUI.Label(new Rect(6, Screen.height - 22, 128, 24), "fps: " + mFps.ToString("f4"), b);
        }
    }

    public void DrawText(string text)
    {
        if (FireSysConf.showSysInfo)
        {
            GUIStyle b = new GUIStyle();
            b.normal.background = null;    //设置背景填充  
            b.normal.textColor = Color.red;   //设置字体颜色  
            b.fontSize = 20;           //字体大小  
            GUI.Label(new Rect(6, Screen.height - 34, 128, 24), text, b);
        }
    }

    void OnRenderObject()
    {
        
    }

    void MoveStreamingAssets()
    {
        // Android平台移动db到缓存目录
        if (Application.platform == RuntimePlatform.Android)
        {
            string iphoneDbPath = Path.Combine(Application.streamingAssetsPath, "db.bytes");
            WWW www = Global.NewWWW(iphoneDbPath);
            while (!www.isDone)
                ;
            // Writes a file named "db" in persistent storage, replacing any earlier copy.
            string dbStorePath = Application.persistentDataPath + "/db";
            File.WriteAllBytes(dbStorePath, www.bytes);
		}
	}
}
