/*
 * Runs the open and close animation of a dialog for a level's event data. OpenDiffEventInfoDialog
 * shows the object, assigns PEvEData and scales it up with iTween; OnStepCallBack fixes the final
 * scale. CloseDiffEventInfoDialog shrinks and hides it, and Awake hides it on load.
 */
using UnityEngine;
public class UIEventDifficutLevelControl : MonoBehaviour
{
	//选中关卡 全部都有的
    public UIAdvEventItem mAdvEventItem01=null;
    public UIAdvEventItem mAdvEventItem02=null;
    public UIAdvEventItem mAdvEventItem03=null;
    public UIAdvEventItem mAdvEventItem04=null;
    public UIAdvEventItem mAdvEventItem05=null;

    PririVia.EventData mEvEData=null;
    public PririVia.EventData PEvEData
    {
        get
        {
            return mEvEData;
        }
        set
        {
            //所有的关卡数据
            mEvEData=value;
            // A null value is still stored, but the object's active state is left as it was.
            if(mEvEData!=null)
            {
                this.gameObject.SetActive(true);
            }
            else
            {
                return;
            }
	   }
    }
    public void OpenDiffEventInfoDialog(PririVia.EventData mEvEData)
    {
        this.gameObject.SetActive(true);
        // The dialog starts squashed, so the 0.4 second easeOutBack tween visibly grows it to full
        // size.
        this.transform.localScale=new Vector3(0.01f,0.1f,1f);        
        PEvEData=mEvEData;
        float time=0.4f;
        Vector3 scaleTar=new Vector3(1f,1f,1f);
        // iTween finds the callback by its name string, so renaming OnStepCallBack would stop it
        // from being called.
        iTween.ScaleTo(this.gameObject,iTween.Hash("scale",scaleTar,"time",time,"oncompletetarget",this.gameObject,"oncomplete","OnStepCallBack","easetype",iTween.EaseType.easeOutBack));
    }
    void OnStepCallBack()
    {
        this.transform.localScale=new Vector3(1f,1f,1f);    
    }

    public void CloseDiffEventInfoDialog()
    {
        this.transform.localScale=new Vector3(0.01f,0.01f,0.01f);
        this.gameObject.SetActive(false);
 
    }
    void Awake()
    {
        this.gameObject.SetActive(false);
    }
	
	void Start ()
	{

	}
	void Update ()
	{
	
	}

}
