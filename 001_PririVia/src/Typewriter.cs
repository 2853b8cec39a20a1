/*
 * Shows a string on a label and reports when it is done. SetText loads the text, and Update writes
 * it and then fires mTextShowFinishCallback. IsAllShow and ShowAll read or move the same offset.
 */
using PririVia;
using UnityEngine;

public class Typewriter : MonoBehaviour {
	public int charsPerSecond = 40;

	public static string SET_TEXT = "SET_TEXT";
	public static string END_TYPE = "END_TYPE";

    public UILabel mLabel;
    public DataReturnVoidCallback mTextShowFinishCallback;

	private string mText;
	private bool mCanUpdateText = false;

	private int mOffset = 0;
	private float mNextChar = 0f;

	public void SetText(string text)
	{
		mText = text;
		
		mLabel.text = string.Empty;
		mOffset = 0;
		mNextChar = 0f;
		
		mCanUpdateText = true;
        mLabel.text = mText;
        // Starting the offset at the last character makes the text appear whole. For non-empty
        // text, Update writes it on the next frame and fires the finish callback on the frame
        // after that.
        mOffset = mText.Length - 1;
	}

	// Update is called once per frame
	void Update () {
		
        if (!mCanUpdateText || mText == null) return;

        if (mOffset < mText.Length)
        {
            if (mNextChar <= Time.time)
            {
                charsPerSecond = Mathf.Max(1, charsPerSecond);

                // At 40 characters per second the delay is 0.025 s, and 0.1 s after '.', '!', '?'
                // or a line break. The clamp above keeps the division defined if the field is set
                // to zero.
                float delay = 1f / charsPerSecond;
                char c = mText[mOffset];
                if (c == '.' || c == '\n' || c == '!' || c == '?')
                {
                    delay *= 4f;
                }

                mNextChar = Time.time + delay;
                mLabel.text = mText.Substring(0, ++mOffset);
            }
        }
        else
        {
            if (mOffset >= mText.Length)
            {
                mOffset++;
                mCanUpdateText = false;

                mLabel.text = mText;

                if (mTextShowFinishCallback != null)
                {
                    mTextShowFinishCallback();
                }
            }
        }
	}

    public bool IsAllShow()
    {
        return mOffset >= mText.Length;
    }

    public void ShowAll()
    {
        mOffset = mText.Length - 1;
    }

}
