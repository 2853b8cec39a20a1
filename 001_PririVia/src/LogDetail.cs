/// <summary>
/// @ Description :LogDetail
/// </summary>
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PririVia;

/// <summary>
/// Shows one dialogue entry (speaker name, optional icon, typed text) and fires
/// mTextShowFinishCallback once the reader is done with it, either by clicking after the text is
/// complete or by waiting ten seconds.
/// </summary>
public class LogDetail : MonoBehaviour 
{
    public UITexture playericon;//icon
    public UILabel playername;//名称
	public UILabel playerlog;//日志
    public Typewriter typewriter; 
    /// <summary>
    /// This marker is visible only after typing has finished; it is hidden in Awake and again on
    /// every assignment to DialogsData.
    /// </summary>
    public GameObject mTextShowFinish;
    
    /// <summary>
    /// Fired at most once per finished entry: mCurrClickRuning blocks a second call from either a
    /// click or the timer.
    /// </summary>
    public DataReturnVoidCallback mTextShowFinishCallback;
    
    private LogItem logdata;
    
    public GameObject more;
    //单信息对象
    private DialogsObject mDialogsData;
    
    /// <summary>
    /// Set to true once the finish callback has fired for the current text. TextShowFinish resets
    /// it to false, and so does a click that skips typing.
    /// </summary>
    private bool mCurrClickRuning = false;
        
    void Awake()
    {
        if(null != mTextShowFinish)
        {
            mTextShowFinish.SetActive(false);
        }
    }
    
	// Use this for initialization
	void Start () 
    {
        
	}
    
    //单信息对象
    public DialogsObject DialogsData
    {
        // Assigning null hides this object. A non-null entry sets the name, clears the log label,
        // loads the icon when mIconPath is not empty, and types "name: content" at mSpeed
        // characters per second (cast to int).
        set
        {
            mDialogsData = value;
            
            if(null != mDialogsData)
            {
                if(null != playername)
                {
                    playername.text = mDialogsData.mRoleName;
                }

                if (null != playerlog)
                {
                    playerlog.text = string.Empty;
                }
                
                //头像
                if(null != playericon && mDialogsData.mIconPath != string.Empty)
                {
                    UIManager.Instance.SetItemIcon(mDialogsData.mIconPath, playericon);
                    playericon.MakePixelPerfect();
                }
                
                string tempString = mDialogsData.mRoleName + ": " + mDialogsData.mContent;
                if (null != typewriter)
                {
                    // The hook is set before SetText so that TextShowFinish runs when this text
                    // finishes typing.
                    typewriter.mTextShowFinishCallback = TextShowFinish;
                    typewriter.charsPerSecond = (int)mDialogsData.mSpeed;
                    typewriter.SetText(tempString);
                }
                
                //物体可见
                if(null != gameObject)
                {
                    gameObject.SetActive(true);
                }
            }
            else
            {   
                //物体不可见
                if(null != gameObject)
                {
                    gameObject.SetActive(false);
                }
            }
            
            if(null != mTextShowFinish)
            {
                mTextShowFinish.SetActive(false);
            }
        }
        
        get
        {
            return mDialogsData;
        }
    }
	
    //点击
    public void OnClickView()
    {
        // The first click on unfinished text only reveals all of it. A click once the text is
        // fully shown fires the callback, but only if neither an earlier click nor the timer has
        // already fired it.
        if (null != typewriter)
        {
            if (!typewriter.IsAllShow())
            {
                typewriter.ShowAll();
                
                mCurrClickRuning = false;
            }
            else
            {
                if(!mCurrClickRuning)
                {
                    if (null != mTextShowFinishCallback)
                    {
                        mTextShowFinishCallback();
                    }
                    mCurrClickRuning = true;
                }
            }
        }
    }
    
    //文字结束
    private void TextShowFinish()
    {
        if(null != playerlog)
        {
            // The typed "name: content" string is replaced with the bare content once typing ends.
            playerlog.text = mDialogsData.mContent;
        }
        
        if(null != mTextShowFinish)
        {
            mTextShowFinish.SetActive(true);
        }
        
        mCurrClickRuning = false;
        // Earlier coroutines are stopped so that only one ten-second timer is pending. A timer
        // left over from a previous entry therefore cannot advance this one.
        StopAllCoroutines();
        StartCoroutine(OnTextShowFinish());
    }
    
    /// <summary>
    /// This advances automatically after ten seconds unless a click has already fired the callback
    /// for this text.
    /// </summary>
    IEnumerator OnTextShowFinish()
    {
        yield return new WaitForSeconds(10f);
        
        if(!mCurrClickRuning)
        {
            if (null != mTextShowFinishCallback)
            {
                mTextShowFinishCallback();
            }
            mCurrClickRuning = true;
            
            Debug.LogError("OnTextShowFinish");
        }
    }
}
