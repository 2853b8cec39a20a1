/*
 * Runs inside a Unity scene as a persistent component that answers requests from an agent over a
 * socket and reports scene and object information back. Each Update pulls at most one incoming
 * message, decodes its command and hands it to a handler. The handler builds its reply in the
 * shared send buffer m_SendBufPtr, with a content length at offset 2 and the content from offset
 * 6. Objects are addressed by slash-separated path ids that GetFullIdExpand builds and
 * GetObjFromFullId resolves; both depend on the name counters in listNameIndex, which are cleared
 * before each set of siblings is numbered. Event registrations are kept per scene in m_EventMap
 * and checked on a timer, and each one fires once, when its object can be found.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

public partial class ObveRia : MonoBehaviour
{
    /// <summary>
    /// Platform codes sent as the single platform byte after the command; the messages built in
    /// this file use UNITY3D (4).
    /// </summary>
    private enum ENUM_PLATFORM
    {
        ANDROID	= 1,
        IOS	    = 2,
        COCOS2D_X = 3,
        UNITY3D = 4
    }

    /// <summary>
    /// Socket to the agent, taken from SOLRARO_Socket.GetInstance in Start; every outgoing message
    /// and the one incoming message per frame pass through it.
    /// </summary>
    public SOLRARO_Socket mJFSocket;

    #region Const
    /// <summary>
    /// Command codes carried in the first short of each message; incoming requests are dispatched
    /// in ProcessOneMsg, and replies use the matching response code.
    /// </summary>
    private const Int16 EN_CMD_REPORT_PLATFORM_INFO = 1;
    private const Int16 EN_CMD_USER_OPER_EVENT_IND = 5;

    private const Int16 EN_CMD_REPORT_SCENE_CHANGE = 17;

    private const Int16 EN_CMD_QUERY_OBJINFO_AT_XY = 18;
    
    private const Int16 EN_CMD_QUERY_OBJ_XY = 10;
    private const Int16 EN_CMD_REPORT_OBJ_XY = 11;

    private const Int16 EN_CMD_QUERY_CUSTOMIZED_OBJ = 14;
    private const Int16 EN_CMD_REPORT_CUSTOMIZED_OBJ = 15;

    private const Int16 EN_CMD_SET_TEXT_REQ = 19;
    private const Int16 EN_CMD_SET_TEXT_RSP = 20;
    private const Int16 EN_CMD_REG_EVENT_REQ = 21;
    private const Int16 EN_CMD_REG_EVENT_RSP = 22;
    private const Int16 EN_CMD_EVENT_IND = 23;

    private const Int16 EN_CMD_UNREG_EVENT_REQ = 24;
    private const Int16 EN_CMD_UNREG_EVENT_RSP = 25;

    private const Int16 EN_CMD_GET_SYS_INFO_REQ = 31;
    /// <summary>
    /// The system-info response carries the same command value, 31, as the request.
    /// </summary>
    private const Int16 EN_CMD_GET_SYS_INFO_RSP = 31;

    private const Int16 EN_CMD_TEST_CMD = 126;

    private const Int16 EN_CMD_SET_FUNC_MASK = 127;
    private const Int32 MAX_OBJ_INFO_LENGTH = 4096;
    private const Int32 MAX_UI_TEST_MSG_LEN = (MAX_OBJ_INFO_LENGTH + 20);
    /// <summary>
    /// Size of m_SendBufPtr, 128 KB (131072 bytes), into which every outgoing message is written.
    /// </summary>
    private const int MAX_BUFFER_SIZE = 128*1024;
    /// <summary>
    /// Caps how many objects GetGraphicalObjTree and ProcessQueryCustomObj put into one reply.
    /// </summary>
    private const int MAX_OBJ_COUNT = 20000;
    /// <summary>
    /// Result byte values written into replies.
    /// </summary>
    private const byte SOLRARO_FAILURE = 0;
    private const byte SOLRARO_SUCCESS = 1;

    /// <summary>
    /// Sub-commands carried after EN_CMD_TEST_CMD and handled in ProcessTestCmdReq; a sub-command
    /// without a case there gets a reply with an empty string.
    /// </summary>
    private const Int16 SUB_CMD_QUERY_OBJ_TREE = 1;
    private const Int16 SUB_CMD_SET_NEW_ID_SYSTEM = 2;
    private const Int16 SUB_CMD_SET_HTTP_ENABLE = 3;
    private const Int16 SUB_CMD_SET_QUERY_SYS_INFO = 4;
    private const Int16 SUB_CMD_TREE_INFO = 5;
    private const Int16 SUB_CMD_START_RECORD_TREE = 6;
    private const Int16 SUB_CMD_STOP_RECORD_TREE = 7;
    private const Int16 SUB_CMD_SNAPSHOT_FINISHED = 8;
    private const Int16 SUB_CMD_GET_STATUS = 9;
    private const Int16 SUB_CMD_GET_NAME_DICT = 10;

    private const Int16 SUB_CMD_TEST_HTTP = 20;
    #endregion

    /// <summary>
    /// Java-side handles filled by SingletonHolder; they are static, so every instance of this
    /// component shares them.
    /// </summary>
    private static AndroidJavaClass tbInst = null;
    private static AndroidJavaObject instance_context = null;
    private static AndroidJavaObject sdkManager = null;

    /// <summary>
    /// Outgoing content starts at byte 6; bytes 2 to 5 are filled afterwards with the content
    /// length through UTILS.SetLong_C.
    /// </summary>
    private Int32 CONTENT_START_INDEX = 6;
    /// <summary>
    /// Event id 257 (1 * 256 + 1), sent with each scene change report.
    /// </summary>
    private Int16 EN_EVENT_SCENE_CHANGE = (Int16)(1 * 256 + 1);
    /// <summary>
    /// Server address that SUB_CMD_TEST_HTTP replaces with the text the agent sends.
    /// </summary>
    private String m_SvrURL = "http://203.0.113.8:8080/MyWebService/servlet/MyServlet";

    // --------------------cache for uploading data ---------
    private Dictionary<String, Dictionary<String, Int64>> m_EventMap = new Dictionary<string, Dictionary<string, Int64>>();
    /// <summary>
    /// When true, Start and TestClickGameObj use the Java SDK manager; the sub-command
    /// SUB_CMD_SET_HTTP_ENABLE toggles it at run time.
    /// </summary>
    private bool m_bUseHttp = false;
    /// <summary>
    /// One shared send buffer: each sender writes its content from offset 6 and the length at
    /// offset 2, overwriting the previous message, then passes the end index to SendMessage as the
    /// byte count.
    /// </summary>
    private byte[] m_SendBufPtr = new byte[MAX_BUFFER_SIZE];

    #region Private Variable
    /// <summary>
    /// Connection state seen on the previous frame; CheckSceneStatusChange compares it with the
    /// socket to detect connects and disconnects.
    /// </summary>
    private Boolean isConnected = false;
    /// <summary>
    /// Index of the last reported level; -1 means no scene has been reported yet, so the first
    /// Update always sends one.
    /// </summary>
    private int mLoadedLevel = -1;
    #endregion

    #region synchronous parameters
    /// <summary>
    /// Seconds between checks of registered events; at 60 frames per second a frame takes about
    /// 0.0167 s, so the check runs every frame.
    /// </summary>
    private float SOLRARO_RUNTIME_INTERVAL = 0.01f;
    private float mSynchronous = 0.0f;
    #endregion

    #region Initialization
    // Use this for initialization
    void Start()
    {
        UTILS.Log("TestBird SDK initializing...");

        mJFSocket = SOLRARO_Socket.GetInstance();
        // Keeping this object across scene loads lets one instance follow every level change and
        // keep its registrations and connection state.
        DontDestroyOnLoad(gameObject);
        // The Java SDK is set up here only when m_bUseHttp is already true at start; otherwise
        // SUB_CMD_SET_HTTP_ENABLE sets it up later.
        if (m_bUseHttp)
            SingletonHolder();
        UTILS.Log("TestBird SDK initialized!!!");
    }

    /// <summary>
    /// Calls into Java through JNI. It gets the SDK manager singleton, passes it the current
    /// Android activity taken from UnityPlayer, then asks it to upload the device fingerprint. It
    /// needs an Android player in which that Java class is present.
    /// </summary>
    private void SingletonHolder()
    {
        UTILS.Log("TestBird SDK ++++++++++++++++++!!!");
        tbInst = new AndroidJavaClass("com.testbird.sdk.SdkManager");
        sdkManager = tbInst.CallStatic<AndroidJavaObject>("getInstance");
        // The using block disposes the UnityPlayer class handle, while the activity object it
        // returned is kept in a static field.
        using (AndroidJavaClass jcUP = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            instance_context = jcUP.GetStatic<AndroidJavaObject>("currentActivity");
        }
        sdkManager.Call("init", "YOUR_APP_ID", "YOUR_CHANNEL", instance_context);
        sdkManager.Call("uploadDeviceFinger");
    }

    #endregion

    /// <summary>
    /// Order per frame: the timed event check, the connection and scene check, at most one incoming
    /// message plus touch handling, then the frame-rate sample.
    /// </summary>
    void Update()
    {
        mSynchronous += Time.deltaTime;
        // The accumulator is reset to zero rather than reduced by the interval, so time past the
        // interval is dropped.
        if (mSynchronous > SOLRARO_RUNTIME_INTERVAL)
        {
            CheckRegisteredEventsByFullId();
            mSynchronous = 0.0f;
        }

       CheckSceneStatusChange();
       
       ProcessMessagesSOLRARO();
       CalculateFPS();
    }
    
    // ----------------------------------------------------------------------------------    
    // Util functions for screen analysis
    // -----------------------------------------------------------------------------------
    private void CalculateFPS()
    {
        // Counts frames over windows longer than 0.1 s; for example, 7 frames over 0.105 s give
        // m_fps = 66.7, and then both counters restart.
        frameCount = frameCount + 1;
        dt += Time.deltaTime;
        if (dt > 1.0 / 10)
        {
            m_fps = frameCount / dt;
            frameCount = 0;
            dt = 0.0f;
        }
    }
    /// <summary>
    /// When the socket goes from disconnected to connected, sends platform info, plus the current
    /// scene if one was already detected, so an agent that connects late still learns it. A
    /// disconnect only updates isConnected.
    /// </summary>
    private void CheckSceneStatusChange()
    {
        if (isConnected != mJFSocket.isConnected())
        {
            isConnected = mJFSocket.isConnected();

            if (isConnected)
            {
                SendPlatformInfo();

                // On the first frame mLoadedLevel is still -1, so the level check below sends the
                // scene instead and no second copy goes out.
                if(mLoadedLevel != -1)
                    SendSceneChangeEvent();
            }

        }

        // Application.loadedLevel is the build index, so reloading the same level is not seen as a
        // change here.
        if (mLoadedLevel != Application.loadedLevel)
        {
            mLoadedLevel = Application.loadedLevel;
            SendSceneChangeEvent();
        }
    }

    void OnLevelWasLoaded(int level)
    {
    }

    /// <summary>
    /// Reports the first touch of a frame at the moment it begins. The scene name and the expanded
    /// full id of the object under it go to the Java SDK, and nothing is sent unless m_bUseHttp is
    /// true and an object was hit.
    /// </summary>
    private void TestClickGameObj()
    {
        //---------------------------------------------------------------
        // Click a object to get its complete name
        // ---------------------------------------------------------------
        if (Input.touchCount > 0)
        {
            Touch touch = Input.touches[0];

            switch (touch.phase)
            {
                case TouchPhase.Began:
                    {
                        Int16 screenX = (Int16)touch.position.x;
                        // Touch positions have their origin at the bottom left; subtracting from
                        // Screen.height gives the top-left coordinates used in messages, and here
                        // they are only logged.
                        Int16 screenY = (Int16)(Screen.height - touch.position.y);
                        UTILS.Log("Touch detected : (x,y) -- ", screenX, screenY);

                        Vector3 hitPoint;
                        Camera cam;
                        GameObject obj = GetTouchObject(touch.position, out hitPoint, out cam);

                        if (m_bUseHttp && obj != null)
                        {
                            sdkManager.Call("uploadUserActionWithScn", Application.loadedLevelName, GetFullIdExpand(obj));
                            UTILS.Log("Clicked one object - name:" + obj.name);
                        }
                    }
                break;
            }
        }
    }

    // -------------------------------------------------------------------------------
    // Cmd Socket related functions
    // -------------------------------------------------------------------------------
    private void ProcessMessagesSOLRARO()
    {
        // At most one message is handled per frame, so a burst of requests is spread over several
        // frames.
        byte[] msgPtr = mJFSocket.pullOneMsg();

        if (msgPtr != null)
            ProcessOneMsg(msgPtr);

        TestClickGameObj();
    }

    /// <summary>
    /// Logs the name, tag and hexadecimal instance id of every loaded GameObject, one line each.
    /// </summary>
    private void TestPrint()
    {
        string strRouteInfo = "";

        UnityEngine.Object[] objects;
        objects = UnityEngine.Object.FindObjectsOfType(typeof(GameObject));

        strRouteInfo += String.Format("Total {0} GameObjects:", objects.Length);
        Debug.Log(strRouteInfo);

        for (int i2 = 0; i2 < objects.Length; i2++)
        {
            GameObject go = (GameObject)objects[i2];

            String info = "Obj" + i2 + ":";
            info += String.Format("[Name:{0},tag:{1},Instance:{2:x}]", go.name,
                        go.tag, go.GetInstanceID());
            Debug.Log(info);
        }
    }
    /**
     * Messages from Agent
     */
    private void ProcessOneMsg(byte[] msgPtr)
    {
        // The command is read from offset 0 of the pulled message, and each case then reads its
        // own fields; string fields take all remaining bytes, decoded as UTF-8.
        int index = 0;
        Int16 CmdName = UTILS.GetShort_C(msgPtr, index);
        index += sizeof(Int16);

        UTILS.Log(String.Format("Recv CMD = 0x{0:x}",CmdName));

        switch (CmdName)
        {
            case EN_CMD_QUERY_OBJINFO_AT_XY:      //0x12
                {
                    // Coordinates arrive with the origin at the top left; ProcessQueryObjInfoAtXY
                    // flips them back.
                    Int16 screenX = UTILS.GetShort_C(msgPtr, index);
                    index += sizeof(Int16);
                    Int16 screenY = UTILS.GetShort_C(msgPtr, index);

                    ProcessQueryObjInfoAtXY(screenX, screenY);
                }
                break;
            case EN_CMD_REG_EVENT_REQ: //0x15
                {
                    // The serial is echoed in the reply, stored with the registration and sent
                    // again when the event fires.
                    Int16 Searial = UTILS.GetShort_C(msgPtr, index);
                    index += sizeof(Int16);

                    String eventAttr = new string(UTF8Encoding.UTF8.GetChars(msgPtr, index, msgPtr.Length - index));
                    UTILS.Log(String.Format("Received EN_CMD_REG_EVENT_REQ cmd Sn={0}, info = ({1})",
                        Searial, eventAttr));
                    ProcessRegEventReq(Searial, eventAttr);
                }
                break;
            case EN_CMD_TEST_CMD: // 0x7E
                {
                    Int16 subCmd = UTILS.GetShort_C(msgPtr, index);
                    index += sizeof(Int16);

                    String eventAttr = new string(UTF8Encoding.UTF8.GetChars(msgPtr, index, msgPtr.Length - index));
                    UTILS.Log(String.Format("Received Test cmd (cmd)=({0})",
                        subCmd));
               
                    ProcessTestCmdReq(subCmd, eventAttr);
                }
                break;
            case EN_CMD_SET_FUNC_MASK:
                {
                    // The mask byte is only logged, and no reply is sent.
                    byte mask = msgPtr[index];
                    UTILS.Log(String.Format("Received SetFuncMas cmd (cmd)=({0})",
                        mask));
                }break;
            default:
                // Handles the remaining commands; anything unmatched is logged and gets no reply.
                switch (CmdName)
                {
                    case EN_CMD_QUERY_OBJ_XY:             //0x0A
                        {
                            Int16 SernialNum = UTILS.GetShort_C(msgPtr, index);
                            index += sizeof(Int16);

                            String attrStr = new string(UTF8Encoding.UTF8.GetChars(msgPtr, index, msgPtr.Length - index));

                            UTILS.Log(new object[] { attrStr, msgPtr});
                            ProcessQueryObjXY(SernialNum, attrStr);
                        }
                        break;
                    case EN_CMD_QUERY_CUSTOMIZED_OBJ:    //(0x0E)
                        {
                            Int16 SernialNum = UTILS.GetShort_C(msgPtr, index);
                            index += sizeof(Int16);

                            // One byte between the serial and the attribute text is skipped
                            // without being read.
                            index += sizeof(byte);

                            String attrStr = new string(UTF8Encoding.UTF8.GetChars(msgPtr, index, msgPtr.Length - index));

                            ProcessQueryCustomObj(SernialNum, attrStr);

                        }
                        break;
                    case EN_CMD_UNREG_EVENT_REQ: //0x18
                        {
                            Int16 Searial = UTILS.GetShort_C(msgPtr, index);
                            index += sizeof(Int16);

                            String eventAttr = new string(UTF8Encoding.UTF8.GetChars(msgPtr, index, msgPtr.Length - index));
                            UTILS.Log(String.Format("Received EN_CMD_UNREG_EVENT_REQ cmd Sn={0}, info = ({1})",
                                Searial, eventAttr));
                            ProcessUnRegEventReq(Searial, eventAttr);
                        }
                        break;
                    case EN_CMD_GET_SYS_INFO_REQ:     //0x1F
                        {
                            Int16 Searial = UTILS.GetShort_C(msgPtr, index);
                            index += sizeof(Int16);

                            String attrStr = new string(UTF8Encoding.UTF8.GetChars(msgPtr, index, msgPtr.Length - index));
                            UTILS.Log(String.Format("Received EN_CMD_GET_SYS_INFO_REQ cmd Sn={0}, info = ({1})",
                                Searial, attrStr));
                            ProcessGetSysInfoReq(Searial, attrStr);
                        }
                        break;
                    default:
                        UTILS.Log("Unknown CMD received -- " + CmdName);
                    break;
                }
                break;
        }
    }

    /// <summary>
    /// Writes the command, platform byte and string from offset 6 into the shared buffer, then
    /// stores the content length at offset 2. The command short and platform byte take 3 bytes
    /// before the string, so the length is 3 plus whatever SetString wrote.
    /// </summary>
    private void SendMsgToAgent(Int16 cmdName, byte Platform, String strInfo)
    {
        byte[] MsgContentPtr = m_SendBufPtr;

        int index = CONTENT_START_INDEX;

        index = UTILS.SetShort_C(MsgContentPtr, index, cmdName);
        index = UTILS.SetByte(MsgContentPtr, index, Platform);
        index = UTILS.SetString(MsgContentPtr, index, strInfo);

        UTILS.SetLong_C(MsgContentPtr, 2, index - CONTENT_START_INDEX);

        this.mJFSocket.SendMessage(MsgContentPtr, index);
    }
    /// <summary>
    /// Uses the same layout as the overload above, with a short event id between the platform byte
    /// and the string.
    /// </summary>
    private void SendMsgToAgent(Int16 cmdName, byte Platform, Int16 eventId, String strInfo)
    {
        byte[] MsgContentPtr = m_SendBufPtr;

        int index = CONTENT_START_INDEX;

        index = UTILS.SetShort_C(MsgContentPtr, index, cmdName);
        index = UTILS.SetByte(MsgContentPtr, index, Platform);
        index = UTILS.SetShort_C(MsgContentPtr, index, eventId);
        index = UTILS.SetString(MsgContentPtr, index, strInfo);

        UTILS.SetLong_C(MsgContentPtr, 2, index - CONTENT_START_INDEX);

        this.mJFSocket.SendMessage(MsgContentPtr, index);
    }
    /// <summary>
    /// Reports the Unity version string as the platform info.
    /// </summary>
    private void SendPlatformInfo()
    {
        UTILS.Log("Platform Version ---- " + Application.unityVersion);
        SendMsgToAgent(EN_CMD_REPORT_PLATFORM_INFO, (byte)ENUM_PLATFORM.UNITY3D, Application.unityVersion);
    }
    /// <summary>
    /// The scene goes out in the '{scn=Name}' attribute format that GetAttrValue parses.
    /// </summary>
    private void SendSceneChangeEvent()
    {
        String info = "{scn=" + Application.loadedLevelName + "}";
        UTILS.Log("Detected SceneChange ---- " + info);
        SendMsgToAgent(EN_CMD_REPORT_SCENE_CHANGE, (byte)ENUM_PLATFORM.UNITY3D, EN_EVENT_SCENE_CHANGE, info);
    }
    /// <summary>
    /// Builds the reply to a point query: command USER_OPER_EVENT_IND, the platform byte, the
    /// top-left coordinates as received, and the object text from GetObjInfo.
    /// </summary>
    private void SendReportObjInfo(Int16 screenX, Int16 screenY, String objInfo)
    {
        byte[] msgPtr = m_SendBufPtr;
        int index = CONTENT_START_INDEX;
        index = UTILS.SetShort_C(msgPtr, index, EN_CMD_USER_OPER_EVENT_IND);

        index = UTILS.SetByte(msgPtr, index, (byte)ENUM_PLATFORM.UNITY3D);
        index = UTILS.SetShort_C(msgPtr, index, screenX);
        index = UTILS.SetShort_C(msgPtr, index, screenY);
        index = UTILS.SetString(msgPtr, index, objInfo);
        UTILS.SetLong_C(msgPtr, 2, (index - CONTENT_START_INDEX));
        UTILS.Log(string.Format("Detected object ---- '{0} at ({1},{2})", objInfo, screenX, screenY));

        this.mJFSocket.SendMessage(msgPtr, index);
    }

    /// <summary>
    /// Registers a one-shot watch. m_EventMap maps a scene name, or '*' for any scene, to full ids
    /// and the serial that registered each one, and CheckRegisteredEventsByFullId later sends an
    /// event with that serial when the id resolves. Example: '{scn=Main,id=Canvas/Btn}' with serial
    /// 7 stores m_EventMap['Main']['Canvas/Btn'] = 7.
    /// </summary>
    private void ProcessRegEventReq(Int16 Searial, String strAttr)
    {
        byte[] msgPtr = m_SendBufPtr;
        String strInfo;
        byte result = SOLRARO_FAILURE;

        UTILS.Log(String.Format("RegEvent = ({0})", strAttr));
        String strScene = GetAttrValue(strAttr, "scn");
        String strId = GetAttrValue(strAttr, "id");

        // GetAttrValue returns an empty string when 'scn' is missing, so a request without a scene
        // fails here and nothing is stored.
        if (strScene.Trim() == "")
        {
            UTILS.Log(String.Format("Invalid Reg Event = ({0})", strAttr));
            strInfo = "No scene information (* for all scene)";
        }
        else
        {
            Dictionary<string, Int64> eventMapById;
            if (m_EventMap.ContainsKey(strScene))
            {
                eventMapById = m_EventMap[strScene];
            }
            else
            {
                eventMapById = new Dictionary<string, Int64>();
                m_EventMap[strScene] = eventMapById;
            }

            // A second registration of the same id in the same scene is refused, and the first
            // serial is kept.
            if (eventMapById.ContainsKey(strId))
            {
                UTILS.Log("Event already registered, sn= %d" + eventMapById[strId]);
                strInfo = "Event already registered, sn= %d" + eventMapById[strId];
            }
            else
            {
                eventMapById[strId] = Searial;
                result = SOLRARO_SUCCESS;
                strInfo = "success";
            }
        }
        // The reply reuses the shared buffer and carries the command, serial, result byte and
        // text.
        int index = CreateRegUnRegEventRsp(msgPtr, EN_CMD_REG_EVENT_RSP, Searial, result, strInfo);

        this.mJFSocket.SendMessage(msgPtr, index);
    }
    /// <summary>
    /// Removes a registration added by ProcessRegEventReq; the scene entry stays in m_EventMap even
    /// after its last id is removed. The scene must match the registered key exactly, so '*'
    /// removes only registrations made with '*'.
    /// </summary>
    private void ProcessUnRegEventReq(Int16 Searial, String strAttr)
    {
        byte[] msgPtr = m_SendBufPtr;
        String strInfo;
        byte result = SOLRARO_FAILURE;

        UTILS.Log(String.Format("UnRegEvent = ({0})", strAttr));
        String strScene = GetAttrValue(strAttr, "scn");
        String strId = GetAttrValue(strAttr, "id");
        
        if (strScene.Trim() == "")
        {
            UTILS.Log(String.Format("Invalid UnReg Event = ({0})", strAttr));
            strInfo = "No scene (* for all scene)";
        }
        else
        {
            if (m_EventMap.ContainsKey(strScene))
            {
                Dictionary<string, Int64> eventMapById = m_EventMap[strScene];
                if (eventMapById.ContainsKey(strId))
                {
                    eventMapById.Remove(strId);
                    strInfo = "success";
                    result = SOLRARO_SUCCESS;
                }
                else
                {
                    UTILS.Log("Unreg error: Cannot find Event for id=" + strId);
                    strInfo = "event not exist";
                }
            }
            else
            {
                UTILS.Log(String.Format("Unreg error: event for Scene {0} not exists", strScene));
                strInfo = "scene not exist";
            }
        }

        int index = CreateRegUnRegEventRsp(msgPtr, EN_CMD_UNREG_EVENT_RSP, Searial, result, strInfo);

        this.mJFSocket.SendMessage(msgPtr, index);
    }

    /// <summary>
    /// The reply text looks like 'fps=59.8'; the invariant culture keeps '.' as the decimal
    /// separator whatever the device locale. Unlike SendMsgToAgent, this reply has no platform
    /// byte.
    /// </summary>
    private void ProcessGetSysInfoReq(Int16 Searial, String strAttr)
    {
        byte[] msgPtr = m_SendBufPtr;
        String strInfo = "fps=" + m_fps.ToString(CultureInfo.InvariantCulture);

        int index = CONTENT_START_INDEX;
        index = UTILS.SetShort_C(msgPtr, index, EN_CMD_GET_SYS_INFO_RSP);
        index = UTILS.SetShort_C(msgPtr, index, Searial);
        index = UTILS.SetString(msgPtr, index, strInfo);
        UTILS.SetLong_C(msgPtr, 2, index - CONTENT_START_INDEX);

        this.mJFSocket.SendMessage(msgPtr, index);
    }
    /// <summary>
    /// Runs a test sub-command and replies with EN_CMD_TEST_CMD, the same sub-command and a text
    /// result. The text stays empty for sub-commands without a case here, such as
    /// SUB_CMD_SET_NEW_ID_SYSTEM.
    /// </summary>
    private void ProcessTestCmdReq(Int16 subCmd, String strAttr)
    {
        byte[] msgPtr = m_SendBufPtr;
        String strInfo = "";

        switch (subCmd)
        {
            case SUB_CMD_QUERY_OBJ_TREE:
                {
                    GetGraphicalObjTree(ref strInfo);
                }
                break;
            case SUB_CMD_SET_NEW_ID_SYSTEM:
                break;
            case SUB_CMD_SET_HTTP_ENABLE:
                {
                    // Each call flips m_bUseHttp, so two calls restore the earlier state. Turning
                    // it on runs SingletonHolder, as Start does when it is set.
                    m_bUseHttp = !m_bUseHttp;
                    if (m_bUseHttp)
                    {
                        SingletonHolder();
                        strInfo = "Use new ID System!";
                    }
                    else
                    {
                        strInfo = "Use old ID system!";
                    }
                }
                break;
            case SUB_CMD_SET_QUERY_SYS_INFO:
                {
                    // Formats m_fps with the current culture, unlike ProcessGetSysInfoReq.
                    strInfo = String.Format("CurrentFPS = ----- {0} -----", m_fps);
                }
                break;
            case SUB_CMD_TREE_INFO:
                {
                    strInfo = GetTreeInfo();
                }
                break;
            case SUB_CMD_GET_NAME_DICT:
                {
                    // strAttr holds the position of the first name to list.
                    strInfo = GetNameDict(strAttr);
                }
                break;
            case SUB_CMD_TEST_HTTP:
                {
                    // The whole attribute text becomes the new address without being parsed.
                    m_SvrURL = strAttr;
                    strInfo = "Http Server set to " + strAttr;
                }
                break;
        }
        int index = CONTENT_START_INDEX;
        index = UTILS.SetShort_C(msgPtr, index, EN_CMD_TEST_CMD);
        index = UTILS.SetShort_C(msgPtr, index, subCmd);
        index = UTILS.SetString(msgPtr, index, strInfo);
        UTILS.SetLong_C(msgPtr, 2, index - CONTENT_START_INDEX);

        this.mJFSocket.SendMessage(msgPtr, index);
    }

    #region util functions for getting syntax tree infomation
    /// <summary>
    /// Names children by number. listNameIndex keeps, for each name, a name index in the high 16
    /// bits and a repeat counter in the low 16 bits. For a name already in the dictionary, the
    /// first call after ClearNameIndexCounter returns the bare index, and later calls append '#1',
    /// '#2' and so on. Example: a stored value of 0x00030000 returns '3' and becomes 0x00030001, so
    /// the next call returns '3#1'.
    /// </summary>
    private string GetIndex4Name(string aName)
    {
        if (listNameIndex.ContainsKey(aName))
        {
            UInt32 sn = listNameIndex[aName];
            UInt32 lower16bits = (sn & 0x0000FFFF);
            listNameIndex[aName]++;
            UInt32 higher16bits = (sn >> 16);
            if (lower16bits > 0)
                return string.Format("{0}#{1}", higher16bits, lower16bits);
            else return string.Format("{0}", higher16bits);
        }
        else
        {
            UInt32 lower16bits = 0;
            // A new name takes the current entry count as its index, so indices follow the order
            // in which names are first seen and are not reused while the dictionary lives.
            UInt32 higher16bits = (UInt32)(listNameIndex.Count);
            listNameIndex.Add(aName, (higher16bits << 16));
            if (lower16bits > 0)
                return string.Format("{0}#{1}", higher16bits, lower16bits);
            else return string.Format("{0}", higher16bits);
        }
    }

    /// <summary>
    /// Counts the same way as GetIndex4Name but returns the name itself. After a counter clear,
    /// known siblings 'Btn', 'Label', 'Btn' come out as 'Btn', 'Label', 'Btn#1', and GetChildObj
    /// reads the '#n' suffix back as the n-th repeat.
    /// </summary>
    private string GetIndex4NameExpand(string aName)
    {
        if (listNameIndex.ContainsKey(aName))
        {
            UInt32 sn = listNameIndex[aName];
            UInt32 lower16bits = (sn & 0x0000FFFF);
            listNameIndex[aName]++;
            if (lower16bits > 0)
                return string.Format("{0}#{1}", aName, lower16bits);
            else return aName;
        }
        else
        {
            UInt32 lower16bits = 0;
            UInt32 higher16bits = (UInt32)(listNameIndex.Count);
            listNameIndex.Add(aName, (higher16bits << 16));
            if (lower16bits > 0)
                return string.Format("{0}#{1}", aName, lower16bits);
            else return aName;
        }
    }

    /// <summary>
    /// Returns the dictionary keys, in enumeration order, from a start position as
    /// '{from,name,...}'. With keys Root, Panel, Btn, a strAttr of '1' gives '{1,Panel,Btn}'. Text
    /// that is not a number starts from 0, and a negative number makes names[i] throw.
    /// </summary>
    private string GetNameDict(string strAttr)
    {
        int fromIndex;
        if (!Int32.TryParse(strAttr, out fromIndex))
        {
            fromIndex = 0;
        }
        List<string> names = new List<string>(listNameIndex.Keys);
        string strDict = "{"+fromIndex;
        for (int i = fromIndex; i < names.Count; i++)
        {
            strDict = strDict + "," + names[i];
        }
        strDict = strDict + "}";
        return strDict;
    }

    /// <summary>
    /// Resets every repeat counter by masking off the low 16 bits while keeping the name index. The
    /// keys are copied first because assigning through the indexer while enumerating the dictionary
    /// would invalidate the enumerator. Callers clear before numbering each set of siblings, so
    /// suffixes count within one parent.
    /// </summary>
    private void ClearNameIndexCounter()
    {
        List<string> keys = new List<string>(listNameIndex.Keys);
        for (int i = 0; i < keys.Count; i++)
        {
            listNameIndex[keys[i]] = (listNameIndex[keys[i]] & 0xFFFF0000);
        }
    }
    #endregion

    /// <summary>
    /// Returns 'x0,y0,x1,y1' in top-left screen pixels, or '-1,-1,-1,-1' when the object has no
    /// collider.
    /// </summary>
    private string GetGameObjectBounding(GameObject obj)
    {
        int x0, y0, x1, y1;
        GetGameObjectBounding(obj, out x0, out y0, out x1, out y1);
        return String.Format("{0},{1},{2},{3}", x0, y0, x1, y1);
    }
    /// <summary>
    /// Projects the collider's world-space min and max corners through the object's camera and
    /// flips Y. Example: with Screen.height 1080, corners projecting to (100,200) and (300,400)
    /// give x0=100, y0=680, x1=300, y1=880, since the top edge comes from max.y.
    /// </summary>
    private void GetGameObjectBounding(GameObject obj, out int x0, out int y0, out int x1, out int y1)
    {
        x0 = y0 = x1 = y1 = -1;
        if (obj.collider == null) return;
        Camera cam = GetCameraForObject(obj);

        Bounds objBound = obj.collider.bounds;
        Vector3 scrPosMax = cam.WorldToScreenPoint(objBound.max);
        Vector3 scrPosMin = cam.WorldToScreenPoint(objBound.min);

        // transform to upper left coordinator.
        x0 = (int)Math.Round(scrPosMin.x, MidpointRounding.AwayFromZero);
        // AwayFromZero rounds 2.5 to 3, not to the even 2.
        y0 = (int)Math.Round((Screen.height - scrPosMax.y), MidpointRounding.AwayFromZero);
        x1 = (int)Math.Round(scrPosMax.x, MidpointRounding.AwayFromZero);
        y1 = (int)Math.Round((Screen.height - scrPosMin.y), MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Appends '{level,nodeName,x0,y0,x1,y1,child,...}' for this node, then recurses depth first
    /// into each child in order, with level + 1.
    /// </summary>
    private void GetTreeInfo(int level, string nodeName, Transform aTrans, ref string strResult)
    {
        List<string> childsName = new List<string>();
        strResult += "{" + level + "," + nodeName + "," + GetGameObjectBounding(aTrans.gameObject);
        // Counters are cleared so that sibling suffixes restart for this parent.
        ClearNameIndexCounter();
        childsName.Clear();
        foreach (Transform childTransform in aTrans)
        {
            GameObject childObj = childTransform.gameObject;
            string childName = GetIndex4Name(childObj.name);
            strResult += "," + childName;
            // Names are collected in a separate pass because each recursive call clears the
            // counters; numbering a child just before descending into it would restart the count
            // for every sibling.
            childsName.Add(childName);
        }
        strResult += "}";

        int i = 0;
        foreach (Transform childTransform in aTrans)
        {
            GetTreeInfo(level + 1, childsName[i++], childTransform, ref strResult);
        }
    }
    /// <summary>
    /// Distinct root objects of the scene, rebuilt by RefreshRootObjects.
    /// </summary>
    List<GameObject> m_RootObjects = new List<GameObject>();
    private Dictionary<string, UInt32> listNameIndex = new Dictionary<string, UInt32>();
    /// <summary>
    /// Selects how a position inside an object is exchanged: false uses fractions of the bounds
    /// (cliX, cliY), and true uses local coordinates (cliX, cliY, cliZ).
    /// </summary>
    private bool bUseXYZ = false;

    /// <summary>
    /// Rebuilds m_RootObjects by taking the root of every scene object and adding each root once.
    /// </summary>
    private void RefreshRootObjects()
    {
        m_RootObjects.Clear();
        GameObject[] allObjs = UnityEngine.GameObject.FindSceneObjectsOfType(typeof(GameObject)) as GameObject[];
        foreach (GameObject obj in allObjs)
        {
            GameObject rootObj = obj.transform.root.gameObject;
            if (!m_RootObjects.Contains(rootObj))
            {
                m_RootObjects.Add(rootObj);
                UTILS.Log("Root Obj '" + rootObj.name + "' added");
            }
        }
    }
    /// <summary>
    /// Lists each collider's object as '{fullId,x0,y0,x1,y1}', using the numeric ids from
    /// GetFullId. Boxes that are empty or not wholly on screen (0 &lt;= x &lt; Screen.width, 0
    /// &lt;= y &lt; Screen.height) are logged and left out.
    /// </summary>
    private string GetTreeInfo()
    {
        string strResult = "";

        Collider[] objArrayCollider = UnityEngine.GameObject.FindSceneObjectsOfType(typeof(Collider)) as Collider[];

        foreach (Collider colliderObj in objArrayCollider)
        {
            GameObject obj = colliderObj.gameObject;
            // Unity's overloaded bool test is also false for destroyed objects.
            if (obj)
            {
                int x0, y0, x1, y1;
                GetGameObjectBounding(obj, out x0, out y0, out x1, out y1);

                string strBound = String.Format("{0},{1},{2},{3}", x0, y0, x1, y1);
                if (x0 < x1 && y0 < y1 &&
                    x0 < (Screen.width) && x0 >= 0 &&
                   x1 < (Screen.width) && x1 >= 0 &&
                   y0 < (Screen.height) && y0 >= 0 &&
                   y1 < (Screen.height) && y1 >= 0)
                {
                    string fullName = GetFullId(obj);
                    strResult += "{" + fullName + "," + strBound + "}";
                }
                else
                {
                    UTILS.Log("Invalid Collider Bounds", "(" + strBound + ")");
                }
            }
        }

        return strResult;
    }
    /// <summary>
    /// Builds Graphviz DOT text with one node per active object, labelled with its name, array
    /// index and tag, and no edges, between a total-count line and a line of active and inactive
    /// counts. The test is iActiveCnt &lt; MAX_OBJ_COUNT, so nodes stop after 19999 active objects,
    /// but counting continues.
    /// </summary>
    private void GetGraphicalObjTree(ref string strInfo)
    {
        GameObject[] objArray = UnityEngine.GameObject.FindSceneObjectsOfType(typeof(GameObject)) as GameObject[];

        strInfo = String.Format("Total Count = {0}\r\n", objArray.Length);
        strInfo += "digraph ObjectTree{splines=ortho; node [color=black, shape=record, fontsize=11,style=filled, fillcolor=white];";

        int iActiveCnt = 0, iInactiveCnt = 0;
        for (int i = 0; i < objArray.Length; i++)
        {
            GameObject go = objArray[i];
            bool isActive = go.activeInHierarchy;
            if (isActive)
            {
                iActiveCnt++;
                if (iActiveCnt < MAX_OBJ_COUNT)
                    strInfo += String.Format("N{0}[label=\"{1}\\n({0},id={2})\"];", i, go.name, go.tag);
            }
            else
            {
                iInactiveCnt++;
            }
        }
        strInfo += "}" + "\r" + "\n" + "ActiveObj = " + iActiveCnt + ",inActiveObj = " + iInactiveCnt;
    }
    
    //-----------------------------------
    // Event Related
    //-----------------------------------
    private void CheckRegisteredEventsByFullId()
    {
        // Fires registered events whose objects can now be found, for the current scene and for
        // '*'. Each fired event sends EN_CMD_EVENT_IND with its registering serial and the text
        // '{scn=Current}{id=...}', then is removed, so it fires only once.
        String strScene = Application.loadedLevelName;
        // Registrations for the current scene and for all scenes ("*") are both checked.
        foreach (String strKey in new String[] { strScene, "*" })
        {
            if (m_EventMap.ContainsKey(strKey))
            {
                Dictionary<string, Int64> eventMapById = m_EventMap[strKey];
                if (eventMapById.Count > 0)
                {
                    // The ids are copied to a list so that entries can be removed from
                    // eventMapById inside the loop.
                    List<string> eventIds = new List<String>(eventMapById.Keys);
                    for (int iEvent = 0; iEvent < eventIds.Count; iEvent++)
                    {
                        string id = eventIds[iEvent];
                        GameObject objToCheck = GetObjFromFullId(id);
                        if (objToCheck)
                        {
                            string info = "{scn=" + strScene + "}" + "{id=" + id + "}";
                            // The serial was stored from an Int16, so casting it back keeps its
                            // value.
                            SendEventInd((Int16)eventMapById[eventIds[iEvent]], info);
                            eventMapById.Remove(eventIds[iEvent]);
                            continue;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// The event indication carries the command, serial and text, with no result byte.
    /// </summary>
    private void SendEventInd(Int16 Searial, String strInfo)
    {
        byte[] msgPtr = m_SendBufPtr;

        int index = CONTENT_START_INDEX;

        index = UTILS.SetShort_C(msgPtr, index, EN_CMD_EVENT_IND);
        index = UTILS.SetShort_C(msgPtr, index, Searial);

        index = UTILS.SetString(msgPtr, index, strInfo);
        UTILS.SetLong_C(msgPtr, 2, index - CONTENT_START_INDEX);
        this.mJFSocket.SendMessage(msgPtr, index);
    }
    /// <summary>
    /// Fills the shared reply layout for register and unregister and returns the end index, which
    /// is the byte count passed to SendMessage.
    /// </summary>
    private int CreateRegUnRegEventRsp(byte[] msgPtr, Int16 cmdName, Int16 Searial, byte result, String strInfo)
    {
        int index = CONTENT_START_INDEX;

        index = UTILS.SetShort_C(msgPtr, index, cmdName);
        index = UTILS.SetShort_C(msgPtr, index, Searial);

        index = UTILS.SetByte(msgPtr, index, result);
        index = UTILS.SetString(msgPtr, index, strInfo);
        UTILS.SetLong_C(msgPtr, 2, (index - CONTENT_START_INDEX));

        return index;
    }

    /// <summary>
    /// Answers where an object is on screen. It parses scn, id and the optional cliX, cliY and
    /// cliZ; each is -1 when absent, and a non-numeric value makes float.Parse throw. The reply is
    /// EN_CMD_REPORT_OBJ_XY with the serial, location flag, top-left X and Y, size flag and result.
    /// Any failure after the scene check sends zeros with a failure result.
    /// </summary>
    private void ProcessQueryObjXY(Int16 Searial, String strAttr)
    {
        byte[] msgPtr = m_SendBufPtr;
        float cliX = -1f, cliY = -1f, cliZ = -1f;
        Int16 screenX = 0, screenY = 0;
        byte result = SOLRARO_FAILURE;
        byte validLocation = 0;
        byte validSize = 0;

        // --------
        // Get object name schility from clients information                
        // ---------
        String strScene = GetAttrValue(strAttr, "scn");
        String strId = GetAttrValue(strAttr, "id");
        String strCliX = GetAttrValue(strAttr, "cliX");

        if (strCliX.Length > 0)
            cliX = float.Parse(strCliX, CultureInfo.InvariantCulture);
        String strCliY = GetAttrValue(strAttr, "cliY");

        if (strCliY.Length > 0)
            cliY = float.Parse(strCliY, CultureInfo.InvariantCulture);
        String strCliZ = GetAttrValue(strAttr, "cliZ");

        if (strCliZ.Length > 0)
            cliZ = float.Parse(strCliZ, CultureInfo.InvariantCulture);

        // find the proper object by full object ID
        UTILS.Log(String.Format("QueryObjXY info scn = {0},id = {1} ", strScene, strId)); 

        if (!strScene.Trim().Equals("*") && !strScene.Trim().Equals(""))
        {
            // A named scene that is not loaded ends the request with no reply at all; '*' or an
            // empty scene skips this check.
            if (Application.loadedLevelName != strScene)
            {
                UTILS.Log(String.Format("QueryObjXY Fail Level not match current({0}):, requested:({1}) ", Application.loadedLevelName, strScene)); 
                return;
            }
        }
        GameObject obj = GetObjFromFullId(strId);

        // An object without a collider has no position to report, as in GetGameObjectBounding.
        if (obj != null && obj.collider != null)
        {
            // Now calculate the relative X,Y,Z position to this object			
            Camera cam = GetCameraForObject(obj);
            if (cam)
            {
                if (cam.gameObject)
                {
                    UTILS.Log(cam.gameObject.name);
                }
                else
                {
                    UTILS.Log("No object attached to Camera ---- (" + cam.name + ")");
                }
                           
                Vector3 scrPos;
                // Local mode needs at least one coordinate other than -1, and the point is taken
                // in the object's local space.
                if (bUseXYZ && (cliX != -1f || cliY != -1f || cliZ != -1f))
                {
                    Vector3 worldPos = obj.transform.TransformPoint(cliX, cliY, cliZ);
                    scrPos = cam.WorldToScreenPoint(worldPos);
                }
                else if (!bUseXYZ && cliX >= 0f && cliY >= 0f)
                {
                    // This branch and the fallback both read obj.collider.
                    Bounds objBound = obj.collider.bounds;
                    // In fraction mode, cliX and cliY place the point inside the collider's world
                    // bounds at the centre depth. Example: bounds from (0,0) to (4,2) with cliX
                    // 0.25 and cliY 0.5 give the world point (1, 1, center.z).
                    Vector3 targetViewPort = new Vector3(
                        cliX * (objBound.max.x - objBound.min.x) + objBound.min.x,
                        cliY * (objBound.max.y - objBound.min.y) + objBound.min.y,
                        objBound.center.z);
                    scrPos = cam.WorldToScreenPoint(targetViewPort);
                }
                else
                {
                    // Without usable coordinates, the centre of the collider bounds is reported.
                    scrPos = cam.WorldToScreenPoint(obj.collider.bounds.center);
                }
                screenX = (Int16)Math.Round(scrPos.x, MidpointRounding.AwayFromZero);
                // Y is flipped to the top-left origin, and both values are cast to Int16.
                screenY = (Int16)Math.Round(Screen.height - scrPos.y, MidpointRounding.AwayFromZero);
                result = SOLRARO_SUCCESS;
                validLocation = 1;
                validSize = 1;
            }   
        }
        // With two-byte shorts the content is 11 bytes, so index ends at 17 and the length field
        // holds 11.
        int index = CONTENT_START_INDEX;

        index = UTILS.SetShort_C(msgPtr, index, EN_CMD_REPORT_OBJ_XY);
        index = UTILS.SetShort_C(msgPtr, index, Searial);
        index = UTILS.SetByte(msgPtr, index, validLocation);
        index = UTILS.SetShort_C(msgPtr, index, screenX);
        index = UTILS.SetShort_C(msgPtr, index, screenY);
        index = UTILS.SetByte(msgPtr, index, validSize);
        index = UTILS.SetByte(msgPtr, index, result);
        UTILS.SetLong_C(msgPtr, 2, index - CONTENT_START_INDEX);

        if (index > 0)
        {
            this.mJFSocket.SendMessage(msgPtr, index);
        }
    }
    
    
    /// <summary>
    /// Answers an object query. Empty or '*' text lists every scene object except this component's
    /// own, as '{scn=...}{id=...}{id=...}'. Otherwise the named scene must be loaded or be '*', and
    /// the id must resolve. A failure reply carries a message in place of the object info.
    /// </summary>
    private void ProcessQueryCustomObj(Int16 Searial, String strAttr)
    {
        byte[] msgPtr = m_SendBufPtr;

        byte result = SOLRARO_SUCCESS;
        string objInfo = "{scn=" + Application.loadedLevelName + "}";
        //find object by name
        if (strAttr.Trim() == "" || strAttr.Trim().Equals("*"))
        {
            UnityEngine.Object[] objArray = UnityEngine.Object.FindSceneObjectsOfType(typeof(GameObject));
            int iCount = 0;
            foreach (UnityEngine.Object obj in objArray)
            {
                if (obj != gameObject)
                {
                    objInfo += GetObjInfoWithoutScene((GameObject)obj);
                    iCount++;
                    // The check comes after the increment, so at most 20001 ids are appended.
                    if (iCount > MAX_OBJ_COUNT)
                        break;
                }
            }
        }
        else
        {
            String strScene = GetAttrValue(strAttr, "scn");
            String strId = GetAttrValue(strAttr, "id");

            // Here a missing scn fails, since an empty string matches neither the loaded scene nor
            // '*'.
            if (Application.loadedLevelName != strScene
                && !strScene.Trim().Equals("*"))
            {
                UTILS.Log(String.Format("QueryCustomObj Fail Level not match current({0}):, requested:({1}) ", Application.loadedLevelName, strScene));
                objInfo = "Scene not match - (" + strAttr + ")";
                result = SOLRARO_FAILURE;
            }
            else
            {
                // For a single object, the reply holds the scene prefix and one '{id=...}'.
                GameObject obj = GetObjFromFullId(strId);
                if (obj != null)
                {
                    objInfo += GetObjInfoWithoutScene(obj);
                }
                else
                {
                    objInfo = "No object found - (" + strAttr + ")";
                    result = SOLRARO_FAILURE;
                }
            }
        }
        int index = CONTENT_START_INDEX;

        index = UTILS.SetShort_C(msgPtr, index, EN_CMD_REPORT_CUSTOMIZED_OBJ);
        index = UTILS.SetShort_C(msgPtr, index, Searial);
        index = UTILS.SetByte(msgPtr, index, result);
        index = UTILS.SetString(msgPtr, index, objInfo);
        UTILS.SetLong_C(msgPtr, 2, index - CONTENT_START_INDEX);
        this.mJFSocket.SendMessage(msgPtr, index);
    }

    /// <summary>
    /// Finds the object under a top-left point sent by the agent, first converting Y to Unity's
    /// bottom-left screen origin; nothing is sent when no object is hit. Example: y 100 on a
    /// 1080-pixel screen becomes 980.
    /// </summary>
    private void ProcessQueryObjInfoAtXY(Int16 screenX, Int16 screenY)
    {
        UTILS.Log("Query ScreenX -- " + screenX + " ScreenY -- " + screenY);
        Vector2 screenPos = new Vector2(screenX, Screen.height - screenY);
        Vector3 hitPoint;
        Camera cam;
        GameObject obj = GetTouchObject(screenPos, out hitPoint, out cam);
        if (obj != null)
        {
            UTILS.Log("Found object!!!!!!!!!!!!!!");
            string strRouteLine = GetObjInfo(obj, screenPos, hitPoint, cam);
            SendReportObjInfo(screenX, screenY, strRouteLine);
        }
        else
        {
            UTILS.Log("No Object Found");
        }
    }

    private string GetObjInfo(GameObject obj)
    {
        // Puts the scene and the expanded id in one brace group, while GetObjInfoWithoutScene
        // leaves the scene out.
        String objInfo = "{scn=" + Application.loadedLevelName + ",id=" + GetFullIdExpand(obj) + "}";
        return objInfo;
    }

    private string GetObjInfoWithoutScene(GameObject obj)
    {
        String objInfo = "{id=" + GetFullIdExpand(obj) + "}";
        return objInfo;
    }
    /// <summary>
    /// Describes a hit as '{scn=...,id=...,cliX=...,cliY=...}', plus cliZ in local mode, which
    /// ProcessQueryObjXY can turn back into a screen point. objCam is only logged; the projections
    /// use cam, the camera that reported the hit. The object must have a collider.
    /// </summary>
    private string GetObjInfo(GameObject obj, Vector2 screenPos, Vector3 hitPoint, Camera cam)
    {
        String objInfo;
        Camera objCam = GetCameraForObject(obj);
        UTILS.Log(String.Format("ObjCam:{0}, HitCam:{1}", objCam.name, cam.name));
        Vector3 localPos = obj.transform.InverseTransformPoint(hitPoint);
        Bounds objBound = obj.collider.bounds;
        Vector3 scrPosMax = cam.WorldToScreenPoint(objBound.max);
        Vector3 scrPosMin = cam.WorldToScreenPoint(objBound.min);
        UTILS.Log(String.Format("Local pos ({0},{1},{2})", localPos.x, localPos.y, localPos.z));
        UTILS.Log(String.Format("Hit pos ({0},{1},{2})", hitPoint.x, hitPoint.y, hitPoint.z));
        UTILS.Log(String.Format("Original Screen Pos({0},{1})", screenPos.x, screenPos.y));
        Vector3 scrPos1 = cam.WorldToScreenPoint(hitPoint);
        UTILS.Log(String.Format("Calculated Screen Pos1({0},{1})", scrPos1.x, scrPos1.y));
        Vector3 scrPos2 = cam.WorldToScreenPoint(obj.transform.TransformPoint(localPos));
        UTILS.Log(String.Format("Calculated Screen Pos2({0},{1})", scrPos2.x, scrPos2.y));
        // Gives the fraction of the way across the projected bounds. Example: bounds projected
        // from x 100 to 300 and a hit at x 150 give relativeX = 0.25.
        float relativeX = (screenPos.x - scrPosMin.x) / (scrPosMax.x - scrPosMin.x);
        float relativeY = (screenPos.y - scrPosMin.y) / (scrPosMax.y - scrPosMin.y);
        string fullName = GetFullIdExpand(obj);
        if (bUseXYZ)
        {
            objInfo = "{scn=" + Application.loadedLevelName + ",id=" + fullName
                        + ",cliX=" + localPos.x.ToString(CultureInfo.InvariantCulture)
                        + ",cliY=" + localPos.y.ToString(CultureInfo.InvariantCulture)
                        + ",cliZ=" + localPos.z.ToString(CultureInfo.InvariantCulture)
                        + "}";
        }
        else
        {
            objInfo = "{scn=" + Application.loadedLevelName + ",id=" + fullName
                    + ",cliX=" + relativeX.ToString(CultureInfo.InvariantCulture)
                    + ",cliY=" + relativeY.ToString(CultureInfo.InvariantCulture)
                    + "}";
        }
        return objInfo;
    }

    /**
     * Get Full ID with full sibling id.
     */
    private string GetFullId(GameObject obj)
    {
        // Builds a path of numeric name indices, such as '0/5/7#1', by walking up from the object.
        // At each level the counters are cleared and the parent's children are numbered in order
        // until this transform is reached, so its suffix counts the same-named siblings before it.
        String strFullId = "";
        Transform tranThis = obj.transform;
        while (tranThis.parent)
        {
            ClearNameIndexCounter();
            for (int index = 0; index < tranThis.parent.childCount; index++)
            {
                Transform child = tranThis.parent.GetChild(index);
                GameObject childObj = child.gameObject;
                string sibName = GetIndex4Name(childObj.name);
                if (child.GetInstanceID() == tranThis.GetInstanceID())
                {
                    strFullId = "/" + sibName + strFullId;
                    break;
                }
            }
            tranThis = tranThis.parent;
        }
        ClearNameIndexCounter();
        // The root is numbered on its own after a clear, not among the other roots.
        strFullId = GetIndex4Name(tranThis.gameObject.name) + strFullId;
        return strFullId;
    }

    /**
    * Get Full ID with full sibling id.
    */
    private string GetFullIdExpand(GameObject obj)
    {
        // Walks the same way as GetFullId but with names, giving ids such as 'Canvas/Panel/Btn#1'
        // that GetObjFromFullId resolves; names not yet in listNameIndex are added along the way.
        String strFullId = "";
        Transform tranThis = obj.transform;
        while (tranThis.parent)
        {
            ClearNameIndexCounter();
            for (int index = 0; index < tranThis.parent.childCount; index++)
            {
                Transform child = tranThis.parent.GetChild(index);
                GameObject childObj = child.gameObject;
                string sibName = GetIndex4NameExpand(childObj.name);
                if (child.GetInstanceID() == tranThis.GetInstanceID())
                {
                    strFullId = "/" + sibName + strFullId;
                    break;
                }
            }
            tranThis = tranThis.parent;
        }
        ClearNameIndexCounter();
        strFullId = GetIndex4NameExpand(tranThis.gameObject.name) + strFullId;
        return strFullId;
    }

    /// <summary>
    /// Resolves one path segment, 'name' or 'name#n', under a parent. With no suffix, or with n
    /// below 1, Transform.Find looks up a child of that name; otherwise the children are scanned in
    /// order and the n-th repeat is taken, counting the first as 0. Example: 'Btn#2' returns the
    /// third child named Btn. A segment with more than one '#' returns null.
    /// </summary>
    private GameObject GetChildObj(GameObject parentObj, string childStr)
    {
        GameObject ret = null;
        char[] splitDot = { '#' };
        string[] path = childStr.Split(splitDot);
        string nameStr;
        int index = -1;
        if (path.Length == 1)
        {
            nameStr = path[0];
        }
        else if (path.Length == 2 && Int32.TryParse(path[1], out index))
        {
            // A non-numeric suffix makes the id invalid, as below.
            nameStr = path[0];
        }
        else
        {
            UTILS.Log("Invalid Object ID -- " + childStr);
            return null;
        }
        Transform parentTrans = parentObj.transform;
        if (index < 1)
        {
            Transform childTrans = parentTrans.Find(nameStr);
            if (childTrans)
            {
                ret = childTrans.gameObject;
            }
            else
            {
                UTILS.Log("No Object found for the ID -- " + childStr);
            }
        }
        else
        {
            int sibIndex = -1;
            foreach (Transform childTrans in parentTrans)
            {
                GameObject child = childTrans.gameObject;
                if (child.name.Equals(nameStr))
                {
                    sibIndex++;
                    if (sibIndex == index)
                    {
                        ret = child;
                        break;
                    }
                }
            }
        }
        return ret;
    }

    /// <summary>
    /// Resolves a slash-separated id: GameObject.Find locates the first segment, and it finds only
    /// active objects, then GetChildObj descends one segment at a time. Any missing segment returns
    /// null.
    /// </summary>
    private GameObject GetObjFromFullId(string strFullId)
    {
        char[] splitDot = { '/' };
        string[] fullIdPath = strFullId.Split(splitDot);
        GameObject ret = UnityEngine.GameObject.Find(fullIdPath[0]);
        if (ret)
        {
            UTILS.Log("Found " + fullIdPath[0]);
            for (int index = 1; index < fullIdPath.Length; index++)
            {
                ret = GetChildObj(ret, fullIdPath[index]);
                if (ret == null)
                {
                    UTILS.Log("Not Found " + fullIdPath[index]);
                    return null;
                }
                UTILS.Log("Found " + fullIdPath[index]);

            }
        }
        else
        {
            UTILS.Log("Not Found " + fullIdPath[0]);
        }
        return ret;

    }

    /// <summary>
    /// Returns the collider bounds, else the renderer bounds, else a default box at the origin
    /// sized 1 by 2 by 1.
    /// </summary>
    private Bounds GetObjectScreenBound(Transform trans, Camera cam)
    {
        Collider c = trans.collider;
        Bounds b = new Bounds(Vector3.zero, new Vector3(1.0f, 2.0f, 1.0f));
        if (c != null)
        {
            b = c.bounds;
        }
        else
        {
            Renderer r = trans.renderer;
            if (r != null)
            {
                b = r.bounds;
            }
            else
            {
                UTILS.Log("No bounds found");
            }
        }
        return b;
    }
    /// <summary>
    /// The camera.allCameras does NOT always return cameras sorted by depth
    /// so do must it myself here
    /// </summary>
    /// <param name="cams"></param>
    void SortCamera(ref Camera[] cams)
    {
        // simple bubble sorting method.
        for (int i = 0; i < cams.Length - 1; i++)
        {
            for (int j = i + 1; j < cams.Length; j++)
            {
                // After pass i, cams[i] holds the smallest depth among positions i and beyond, so
                // the array ends in ascending depth.
                if (cams[i].depth > cams[j].depth)
                {
                    Camera tmpCam = cams[j];
                    cams[j] = cams[i];
                    cams[i] = tmpCam;
                }
            }
        }
    }

    /// <summary>
    /// Returns the object's own Camera component if it has one. Otherwise it tests enabled cameras
    /// from highest depth to lowest and returns the first whose view frustum overlaps the object's
    /// collider bounds, so on this path the object needs a collider. It falls back to Camera.main,
    /// which is null when no camera has the MainCamera tag.
    /// </summary>
    private Camera GetCameraForObject(GameObject obj)
    {
        if (obj.camera)
        {
            UTILS.Log("Found obj Camera -- " + obj.camera.name);
            return obj.camera;
        }
        else
        {
            UTILS.Log("No obj Camera found ,iterating other cameras... ");
            Camera[] cams = Camera.allCameras;
            UTILS.Log("Camera count = " + cams.Length);
            SortCamera(ref cams);
            UTILS.Log("Sorted Camera count = " + cams.Length);
            // This loop only logs each camera; the search follows.
            for (int i = (cams.Length - 1); i >= 0; i--)
            {
                Camera cam = cams[i];
                UTILS.Log(String.Format("cam name[{0}].depth = {1}, enabled = {2}", cam.name, cam.depth, cam.enabled));
            }
            for (int i = (cams.Length - 1); i >= 0; i--)
            {
                Camera cam = cams[i];
                Plane[] planes = GeometryUtility.CalculateFrustumPlanes(cam);
                if (GeometryUtility.TestPlanesAABB(planes, obj.collider.bounds))
                {
                    UTILS.Log(String.Format("Found rendering cam: {0}", cam.name));
                    return cam;
                }
            }

            UTILS.Log("No Camera found ,return main camera");
            return Camera.main;
        }
    }

    /// <summary>
    /// Reads one value from attribute text such as '{scn=Main,id=Root/Btn}'. The text is split on
    /// braces and commas, then each part on '=', and the first part whose name matches gives its
    /// value, so 'id' returns 'Root/Btn'. Parts without exactly one '=' are logged and skipped, and
    /// a missing name gives an empty string. Values cannot contain commas, braces or '='.
    /// </summary>
    private string GetAttrValue(string strAttr, string attrName)
    {
        char[] splitTokens = { '{', ',', '}' };
        String retVal = "";
        string[] names = strAttr.Split(splitTokens);
        foreach (string name in names)
        {
            if (name.Trim() == "")
                continue;
            char[] splitEqualTokens = { '=' };
            string[] nvpair = name.Split(splitEqualTokens);
            if (nvpair.Length == 2)
            {
                // we only need one '=' tokens.
                if (nvpair[0].Equals(attrName))
                {
                    retVal = nvpair[1];
                    break;
                }
            }
            else
            {
                string strError = "";
                foreach (string str in nvpair)
                {
                    strError += "|" + str;
                }
                UTILS.Log("Warning:Error Attribute -- " + strAttr + " DetailInfo:" + strError);
            }
        }
        return retVal;
    }
    #region Frame Per Second
    /// <summary>
    /// Frame counter, elapsed time and last rate, used by CalculateFPS and by the replies that
    /// report m_fps.
    /// </summary>
    int frameCount = 0;
    float dt = 0.0f;
    float m_fps = 0.0f;
    #endregion
}
