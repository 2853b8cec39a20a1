/*
 * Fills one friend card from a UserObject each time PUserObject is assigned. A null value hides
 * the card. Otherwise the card is shown, its optional widgets are reset, and then they are
 * refilled. The display name prefers a formatted linked-account name taken from the wrapped
 * pxprotocol.Friend, and the frame sprite is chosen from captain_level in steps of ten. Friends
 * and non-friends take different branches, decided by mIsMyFriend. Widget fields are null-checked
 * before use, except friend_class_Texture, which goes straight to UIManager.SetItemIcon.
 */
using UnityEngine;

//封装了，将UserObject的属性显示在界面上
public class UIFriendObject : MonoBehaviour
{
    public UILabel friend_level_Label, friend_name_Label, friend_rank_Label, friend_share_name_Label;
    public UISprite friend_Icon_Sprite, friend_share_palteform_Sprite;
	public UITexture friend_class_Texture;
    public UISprite friend_bg_Sprite;
    /// <summary>
    /// Frame sprite names indexed by captain_level / 10 and clamped to 5, so the six entries run
    /// from levels 0-9 up to 50 and above.
    /// </summary>
    string[] strFrameName = {"HudCardPlateCommon","HudCardPlateUncommon","HudCardPlateRare","HudCardPlateEpic","HudCardPlateHeirloom","HudCardPlateLegendary"};
    UserObject mUserObject;
    public UserObject PUserObject
    {
        get { return mUserObject; }
        set
        {
            mUserObject = value;
            if (mUserObject != null)
            {
                gameObject.SetActive(true);
                // These three widgets are hidden on every assignment so nothing from a previously
                // shown user stays visible; only the friend branch below turns the platform sprite
                // back on.
                if (friend_level_Label != null)
                    friend_level_Label.gameObject.SetActive(false);

                if (friend_share_name_Label != null)
                    friend_share_name_Label.gameObject.SetActive(false);

                if (friend_share_palteform_Sprite != null)
                    friend_share_palteform_Sprite.gameObject.SetActive(false);

                if (friend_name_Label != null)
                {
                    // The wrapped object must be null or a pxprotocol.Friend, since the cast
                    // throws on any other type; a null result skips the binding scan and uses
                    // GetName.
                    pxprotocol.Friend fb = (pxprotocol.Friend)mUserObject.mUserObject;
                    if (fb != null)
                    {
                        int tempCount = fb.network_bindings.Count;
                        string tempFaceBookName = string.Empty;
                        // The first binding of type 2 or 3 wins and the loop stops there, so later
                        // matching bindings are ignored.
                        for (int i = 0; i < tempCount; i++)
                        {
                            //1 ::= 淘宝,2 ::= facebook, 3 ::= 谷歌 , 4 ::= twitter
                            if (fb.network_bindings[i].type == 2 || fb.network_bindings[i].type == 3)
                            {
                                tempFaceBookName = fb.network_bindings[i].name;
                                // The raw linked name is passed through FriendModel's formatter
                                // before it reaches the label.
                                tempFaceBookName = PririVia.FriendModel.Sington().FormatFacebookName(tempFaceBookName, 13);
                                break;
                            }
                        }
                        // An empty linked name falls back to the in-pririvia.
                        if (!string.IsNullOrEmpty(tempFaceBookName))
                        {
                            friend_name_Label.text = tempFaceBookName;
                        }
                        else
                        {
                            friend_name_Label.text = mUserObject.GetName();
                        }
                    }
                    else
                    {
                        friend_name_Label.text = mUserObject.GetName();
                    }
                }

                // Friends show the rank and, when their binding types qualify, the platform
                // sprite; non-friends get the rank and the helper-request text.
                if (mUserObject.mIsMyFriend)
                {
                    if (friend_rank_Label != null)
                        friend_rank_Label.text = mUserObject.captain_level + "";
                    if (friend_share_palteform_Sprite != null && mUserObject.mUserObject != null)
                    {
                        pxprotocol.Friend fb = (pxprotocol.Friend)mUserObject.mUserObject;
                        if (fb != null)
                        {
                            // The types of all bindings are added together and only the sum is
                            // tested: a single type-2 binding gives 2 and shows the sprite, while
                            // types 2 and 4 give 6 and do not.
                            uint tempType = 0;
                            int tempCount = fb.network_bindings.Count;
                            for (int i = 0; i < tempCount; i++)
                            {
                                tempType += fb.network_bindings[i].type;
                            }
                            //1 ::= 淘宝,2 ::= facebook, 3 ::= 谷歌 , 4 ::= twitter
                            if (tempType == 2 || tempType == 3)
                            {
                                friend_share_palteform_Sprite.gameObject.SetActive(true);
                                friend_share_palteform_Sprite.spriteName = "BtnPostGameFacebookInactive";
                                friend_share_palteform_Sprite.MakePixelPerfect();
                            }
                        }
                    }
                }
                else
                {
                    if (friend_rank_Label != null)
                        friend_rank_Label.text = mUserObject.captain_level + "";

                    if (friend_share_name_Label != null)
                    {
                        friend_share_name_Label.text = PririVia.StringManager.Sington().GetUIString("friend_ui_helper_request");
                    }

                }
                // The captain icon asset id is resolved to a bundle file path before the texture
                // is set from it.
                string icon_path = FireEngine.FireResMgr.Sington().GetBundleFileFullPathFromAssetId(mUserObject.captain_icon);
                UIManager.Instance.SetItemIcon(icon_path, friend_class_Texture, false);

                // set mUserOjbect frame state
                if (mUserObject != null)
                {
                    // Integer division picks the frame: level 37 gives index 3 (HudCardPlateEpic),
                    // and level 62 gives 6, which is clamped to 5 so the array index stays in
                    // range.
                    uint mRankIndex = mUserObject.captain_level / 10;
                    if (mRankIndex > 5)
                    {
                        mRankIndex = 5;
                    }
                    if (friend_Icon_Sprite != null)
                    {
                        friend_Icon_Sprite.spriteName = strFrameName[mRankIndex];
                    }
                }
            }
            else
            {
                // A null user only hides the card; labels and sprites keep their previous values.
                gameObject.SetActive(false);
            }
        }
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
