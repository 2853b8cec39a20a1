/*
 * Animates a "Loading" label by cycling from one to four dots, driven by a frame counter. It also
 * exposes a message property whose setter writes the message label as well as the stored value.
 */
using UnityEngine;
using PririVia;
using FireEngine;

public class UISceneLoadingControl : MonoBehaviour 
{

    public UILabel slider_title_label;
    public UILabel scene_loading_msg_title_label;
    /// <summary>
    /// Starts at 1, an odd value, so the first frame leaves the label untouched and the second
    /// frame shows two dots.
    /// </summary>
    private int tagCurrIndex = 1;
    private string mSceneLoadingMsg = string.Empty;
    public string PSceneLoadingMsg
    {
        get { return mSceneLoadingMsg; }
        set 
        {
            mSceneLoadingMsg = value;
            if(scene_loading_msg_title_label != null)
            {
                scene_loading_msg_title_label.text = mSceneLoadingMsg;
            }
        }
    }

    void Awake()
    { 
        
    }

	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
        // 展示
        int tagCount = (tagCurrIndex % 8);
        // Only even counts change the text, so each dot state holds for two frames. Counts 0, 2, 4
        // and 6 give one to four dots, and odd counts keep the previous text. The speed is tied to
        // the frame rate, not to elapsed time.
        if(tagCount == 0)
        {
            if(slider_title_label != null)
            {
                slider_title_label.text = "Loading .";
            }
        }
        else if (tagCount == 2)
        {
            if(slider_title_label != null)
            {
                slider_title_label.text = "Loading ..";
            }
        }
        else if (tagCount == 4)
        {
            if(slider_title_label != null)
            {
                slider_title_label.text = "Loading ...";
            }
        }
        else if (tagCount == 6)
        {
            if(slider_title_label != null)
            {
                slider_title_label.text = "Loading ....";
            }
        }

        tagCurrIndex ++;
        // The counter stays within 0 to 7, which matches the modulo above.
        if(tagCurrIndex >= 8)
        {
            tagCurrIndex = 0;
        }
        
	}

    void OnDestroy()
    {
    }
}
