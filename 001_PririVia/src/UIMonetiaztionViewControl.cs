/*
 * Opens a restore-stamina dialog by filling its title, message and button labels, and shows at
 * most one currency icon to match the requested money type. Clicks on the dialog's two buttons are
 * forwarded to delegates that the owner assigns; with no delegate assigned, a click does nothing.
 * Every scene reference is null-checked, so any unassigned field is skipped rather than failing.
 */
using UnityEngine;
using PririVia;
using FireEngine;

public class UIMonetiaztionViewControl : MonoBehaviour {

    public GameObject RestoreStaminaRegion;
    public UILabel restore_stamina_title_label;
    public UILabel restore_stamina_button_label;
    public UILabel restore_stamina_center_msg_label;

    public UISprite Pearls_Sprite;
    public UISprite Coins_Sprite;
    public UISprite Grogs_Sprite;

    /// <summary>
    /// OnClickRestoreStaminaButton invokes this with the clicked GameObject; while it is null, the
    /// click is ignored.
    /// </summary>
    public PririVia.ObjDelegate _OnClickRestoreStaminaButtonCallBack;
    public PririVia.ObjDelegate _OnClickCloseButtonCallBack;
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    /// <summary>
    /// 打开体力不足界面
    /// </summary>
    public void OpenRestoreStaminaDialog(string center, string title, string button, MoneyType moneyType = MoneyType.NONE)
    {
        // The region is activated before the labels are filled; the labels are still written if
        // the region is missing.
        if(RestoreStaminaRegion != null)
        {
            RestoreStaminaRegion.SetActive(true);
        }
        if(restore_stamina_center_msg_label != null)
        {
            restore_stamina_center_msg_label.text = center;
        }

        if(restore_stamina_button_label != null)
        {
            restore_stamina_button_label.text = button;
        }

        if(restore_stamina_title_label != null)
        {
            restore_stamina_title_label.text = title;
        }

        // Each branch sets all three icons explicitly, so no icon from an earlier call stays
        // visible. PEARL shows the pearl sprite, GROG the grog sprite and GOLD the coin sprite.
        if(moneyType == MoneyType.PEARL)
        {
            if(Pearls_Sprite != null)
            {
                Pearls_Sprite.gameObject.SetActive(true);
            }
            if(Coins_Sprite != null)
            {
                Coins_Sprite.gameObject.SetActive(false);
            }
            if(Grogs_Sprite != null)
            {
                Grogs_Sprite.gameObject.SetActive(false);
            }

        }
        else if(moneyType == MoneyType.GROG)
        {
            if(Pearls_Sprite != null)
            {
                Pearls_Sprite.gameObject.SetActive(false);
            }
            if(Coins_Sprite != null)
            {
                Coins_Sprite.gameObject.SetActive(false);
            }
            if(Grogs_Sprite != null)
            {
                Grogs_Sprite.gameObject.SetActive(true);
            }
        }
        else if(moneyType == MoneyType.GOLD)
        {
            if(Pearls_Sprite != null)
            {
                Pearls_Sprite.gameObject.SetActive(false);
            }
            if(Coins_Sprite != null)
            {
                Coins_Sprite.gameObject.SetActive(true);
            }
            if(Grogs_Sprite != null)
            {
                Grogs_Sprite.gameObject.SetActive(false);
            }

        }
        else
        {
            // NONE, which is the default, and any other value hide all three icons.
            if(Pearls_Sprite != null)
            {
                Pearls_Sprite.gameObject.SetActive(false);
            }
            if(Coins_Sprite != null)
            {
                Coins_Sprite.gameObject.SetActive(false);
            }
            if(Grogs_Sprite != null)
            {
                Grogs_Sprite.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Passes the clicked object through unchanged to the restore callback.
    /// </summary>
    public void OnClickRestoreStaminaButton(GameObject obj)
    {
        if(_OnClickRestoreStaminaButtonCallBack != null)
        {
            _OnClickRestoreStaminaButtonCallBack(obj);
        }
    }

    /// <summary>
    /// The dialog is not hidden here, so closing it is left to the callback.
    /// </summary>
    public void OnClickCloseButton(GameObject obj)
    {
        if(_OnClickCloseButtonCallBack != null)
        {
            _OnClickCloseButtonCallBack(obj);
        }
        
    }
}
