/*
 * Animates one popup line. InitData sets the text, places the line at a random horizontal offset
 * and uses iTween to move it 178 units up over 3 seconds. When the move completes, the callback
 * destroys the object.
 */
using System;
using System.Collections;
using PririVia;
using FireEngine;
using UnityEngine;

public class UIProptTextItem : MonoBehaviour 
{

    public UILabel mLabelObject;

    int mPerTime = 3;

    void Start() 
    {
	
    }
	
    // Update is called once per frame
    void Update()
    {
	
    }

    //开始
    public void InitData(string text)
    { 
        if(mLabelObject != null)
        {
            mLabelObject.text = text;
            Vector3 tagVector3 = mLabelObject.transform.localPosition;
            tagVector3.z = -12;
            mLabelObject.transform.localPosition = tagVector3;
        }
        //设置位置
        float tagWidth = UnityEngine.Random.Range(-67,67);
        this.transform.localPosition = new Vector3(tagWidth , 0 , -12);
        this.transform.localScale = Vector3.one;

        Hashtable tagTable = new Hashtable();
        tagTable.Add("easeType", iTween.EaseType.linear);
        tagTable.Add("time", mPerTime);
        tagTable.Add("islocal", true);
        Vector3 tagVector = this.transform.localPosition;
        tagVector.y += 178;

        tagTable.Add("position", tagVector);
        // iTween calls OnEndMove by name on this GameObject when the move finishes, so renaming
        // that method stops the object from destroying itself.
        tagTable.Add("oncomplete" , "OnEndMove");
        tagTable.Add("oncompletetarget" , this.gameObject);

        iTween.MoveTo(this.gameObject , tagTable);
    }


    void OnEndMove()
    { 
        Destroy(this.gameObject);
    }
}
