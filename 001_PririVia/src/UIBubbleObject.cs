/*
 * Drives a battle indicator bubble that scales with a distance value, shows a sprite chosen by
 * bubble type, and can flash a short crit popup. Opening and closing run as iTween scale tweens.
 * Their completion callbacks, which iTween calls by name on this game object, set the open, closed
 * and changing flags, and distance updates are ignored while a tween runs. Setting PCriteType to
 * SHOW_CRIT starts the crit popup, and a coroutine hides it 0.7 s after its grow tween ends. Awake
 * shrinks the object to 0.01, and Start replaces the scale clamps with config values.
 */
using System.Collections;
using UnityEngine;

public class UIBubbleObject : MonoBehaviour
{
    public UILabel mLabelObject;
    public UISprite bubble_object_sprite;
    public string mTextContent = string.Empty;
    public bool mIsCycState = false;
    public string mGameObjectType = string.Empty;

    public GameObject mFlowerObject;

    public GameObject mBubbleObjectRegion;
    public GameObject mCritObjectRegion;
    public BubbleObject mBubbleDataObject = null;

    /// <summary>
    /// Lower and upper clamp for the distance-derived scale; these defaults hold only until Start
    /// overwrites them from the config.
    /// </summary>
    private float minScale = 0.2f;
    private float maxScale = 1;

    /// <summary>
    /// Text behind PContenText, separate from the public mTextContent, which only InitView pushes
    /// to the label.
    /// </summary>
    private string mContentText = string.Empty;

    private BulleControType mCriteType = BulleControType.CT_NONE;
    /// <summary>
    /// Divisor and reference distance in the PLengthWithFleet scale formula.
    /// </summary>
    private float mMaxLengthEachOther = 260;
    /// <summary>
    /// Last distance passed to PLengthWithFleet, kept so that repeating the same value causes no
    /// work.
    /// </summary>
    private float mLengthWithFleet;

    private BulleControType mBubbleCType = BulleControType.CT_NONE;

    public Bubble_Type mPreBubbleType = Bubble_Type.NONE_OBJ;
    private Bubble_Type mBubbleType = Bubble_Type.NONE_OBJ;

    /// <summary>
    /// Duration in seconds of the open and close scale tweens and of the open move tween.
    /// </summary>
    private float scaleDelay = 0.4F;

    /// <summary>
    /// True from the start of an open or close tween until its completion callback;
    /// PLengthWithFleet skips rescaling while it is set.
    /// </summary>
    private bool mIsBubbleChangeState = false;

    /// <summary>
    /// Set by the open callback and cleared by the close callback; when true, OpenBubbleObject
    /// snaps the scale instead of replaying the grow tween.
    /// </summary>
    public bool mBubbleIsOpenBubble = false;

    /// <summary>
    /// Starts false, so the first CloseBubbleObject call runs its tween even though Awake already
    /// shrank the object.
    /// </summary>
    private bool mBubbleIsClose = false;

    /// <summary>
    /// Saved so the open callback can snap to the exact target after the elastic ease.
    /// </summary>
    private Vector3 mBubbleTargetScale = Vector3.one;
    /// <summary>
    /// When true, OpenBubbleObject returns at once, so neither distance changes nor direct calls
    /// can show or rescale the bubble.
    /// </summary>
    public bool pauseDisplay = false;
    /// <summary>
    /// Both regions start hidden and the root starts at scale 0.01, so the bubble is effectively
    /// invisible until OpenBubbleObject grows it.
    /// </summary>
    void Awake()
    {
        if (mBubbleObjectRegion != null)
        {
            mBubbleObjectRegion.SetActive(false);
        }
        if (mCritObjectRegion != null)
        {
            mCritObjectRegion.SetActive(false);
        }
        transform.localScale = new Vector3(0.01F, 0.01F, 0.01F);
    }

    void Start()
    {
        // Runs after Awake; the config values replace the 0.2 and 1 defaults used by the clamp in
        // PLengthWithFleet.
        minScale = TemplateInfoModel.Sington().UniversalDataConfig.battle_indicator_min_scale;
        maxScale = TemplateInfoModel.Sington().UniversalDataConfig.battle_indicator_max_scale;
    }


    // Update is called once per frame
    void Update()
    {
    }


    public string PContenText
    {
        get { return mContentText; }
        // Stores the text and mirrors it into the label when one is assigned; the crit path also
        // rewrites the label from this text.
        set
        {
            mContentText = value;
            if (mLabelObject != null)
            {
                mLabelObject.text = mContentText;
            }
        }
    }


    public BulleControType PCriteType
    {
        get { return mCriteType; }
        set
        {
            // Every assignment first hides the crit region, so any value other than SHOW_CRIT, or
            // SHOW_CRIT with no region, leaves it hidden.
            mCriteType = value;
            if (mCritObjectRegion != null)
            {
                mCritObjectRegion.SetActive(false);
            }
            // Only SHOW_CRIT with a region restarts the popup; the label is refreshed from
            // mContentText before the animation starts.
            if (mCriteType == BulleControType.SHOW_CRIT && mCritObjectRegion != null)
            {
                if (mCritObjectRegion != null)
                {
                    mCritObjectRegion.SetActive(true);
                }
                if (mLabelObject != null)
                {
                    mLabelObject.text = mContentText;
                }
                SetObjCritDialog();
            }

        }
    }

    /// <summary>
    /// Replays the crit popup from the start. The region is placed at y -20 at scale 0.2, then
    /// scales to 1 with an elastic ease over 0.4 s while an NGUI TweenPosition moves it up 37 units
    /// at the same time. When the scale tween finishes, iTween calls OnStepCallBack on this object,
    /// and that call schedules the hide.
    /// </summary>
    public void SetObjCritDialog()
    {
        float generateAnimateTime = 0.4F;

        Vector3 generateTargetScale = new Vector3(1, 1, 1);
        if (mCritObjectRegion != null)
        {
            mCritObjectRegion.SetActive(true);
            mCritObjectRegion.transform.localPosition = new Vector3(0, -20, 0);
            mCritObjectRegion.transform.localScale = new Vector3(0.2F, 0.2F, 0.2F);
            iTween.ScaleTo(mCritObjectRegion, iTween.Hash("scale", generateTargetScale, "time", generateAnimateTime,
                                                        "oncompletetarget", gameObject, "oncomplete",
                                                        "OnStepCallBack", "easetype", iTween.EaseType.easeOutElastic));
            // Read after the position was reset above, so the target is always -20 + 37 = 17, not
            // an offset from wherever an earlier popup stopped.
            Vector3 generateTargetPosition = mCritObjectRegion.transform.localPosition;
            generateTargetPosition.y += 37;
            TweenPosition.Begin(mCritObjectRegion, generateAnimateTime, generateTargetPosition).method = UITweener.Method.EaseOut;
        }
    }

    void OnStepCallBack()
    {
        // Hiding runs in a coroutine so the popup stays visible for a while after its grow
        // animation ends.
        StartCoroutine(CloseCritDialog());
    }

    System.Collections.IEnumerator CloseCritDialog()
    {
        // Total visible time is therefore about 0.4 s of tween plus this 0.7 s.
        yield return new WaitForSeconds(0.7f);
        // The control type is cleared only when no bubble type is set, so a bubble that shows a
        // sprite keeps its control type after the crit ends.
        if (mBubbleType == Bubble_Type.NONE_OBJ)
        {
            mBubbleCType = BulleControType.CT_NONE;
        }
        mIsCycState = false;
        // Assigns the field directly rather than through PCriteType, so the setter's show logic
        // does not run again; the region is hidden just below.
        mCriteType = BulleControType.CT_NONE;
        if (mCritObjectRegion != null)
        {
            mCritObjectRegion.SetActive(false);
        }
    }

    public float PLengthWithFleet
    {
        // Write-only input. The bubble is rescaled only when the value changes and no open or
        // close tween is running. A value set during a tween is still stored, so setting that same
        // value again later does not rescale.
        set
        {
            if (mLengthWithFleet != value)
            {
                mLengthWithFleet = value;
                if (!mIsBubbleChangeState)
                {
                    // Scale falls linearly with distance. L = 60 gives (260 - 60 + 60) / 260 =
                    // 1.0, and L = 190 gives 130 / 260 = 0.5. L = 320 gives 0, which the clamp
                    // raises to minScale, and L below 60 gives more than 1, which is cut to
                    // maxScale.
                    float tScale = (mMaxLengthEachOther - mLengthWithFleet + 60.0F) / mMaxLengthEachOther;
                    if (tScale < minScale)
                    {
                        tScale = minScale;
                    }
                    else if (tScale > maxScale)
                    {
                        tScale = maxScale;
                    }
                    Vector3 tBubbleTScale = Vector3.one * tScale;
                    // If the bubble is already open this only snaps it to the new scale; otherwise
                    // it plays the full open animation.
                    OpenBubbleObject(tBubbleTScale);
                }
            }
        }
    }

    public BulleControType PBubbleCType
    {
        get { return mBubbleCType; }
        // Plain store; CloseCritDialog also writes it, resetting it to CT_NONE when no bubble type
        // is set.
        set
        {
            mBubbleCType = value;
        }
    }

    public Bubble_Type PBubbleType
    {
        get { return mBubbleType; }
        // Work happens only on change, so assigning the current type neither reshows the region
        // nor reloads the sprite.
        set
        {
            if (mBubbleType != value)
            {
                mBubbleType = value;
                if (mBubbleObjectRegion != null)
                {
                    // The region is hidden first and shown again only for types that share a bit
                    // with BUBBLE_COUNT; other types leave it hidden and the sprite untouched.
                    mBubbleObjectRegion.SetActive(false);
                }
                if ((mBubbleType & Bubble_Type.BUBBLE_COUNT) != 0)
                {
                    if (mBubbleObjectRegion != null)
                    {
                        mBubbleObjectRegion.SetActive(true);
                    }
                    string spriteName = string.Empty;
                    // Each category has one sprite per direction, and the CENTER variant reuses
                    // the Down sprite, so for example BOSS_CENTER and BOSS_DOWN look the same.
                    if (mBubbleType == Bubble_Type.BASE_CENTER)
                    {
                        spriteName = "HudBattleBaseDown";
                    }
                    else if (mBubbleType == Bubble_Type.BASE_DOWN)
                    {
                        spriteName = "HudBattleBaseDown";
                    }
                    else if (mBubbleType == Bubble_Type.BASE_LEFT)
                    {
                        spriteName = "HudBattleBaseLeft";
                    }
                    else if (mBubbleType == Bubble_Type.BASE_RIGHT)
                    {
                        spriteName = "HudBattleBaseRight";
                    }
                    else if (mBubbleType == Bubble_Type.BASE_UP)
                    {
                        spriteName = "HudBattleBaseUp";
                    }
                    else if (mBubbleType == Bubble_Type.BOSS_CENTER)
                    {
                        spriteName = "HudBattleBossDown";
                    }
                    else if (mBubbleType == Bubble_Type.BOSS_DOWN)
                    {
                        spriteName = "HudBattleBossDown";
                    }
                    else if (mBubbleType == Bubble_Type.BOSS_LEFT)
                    {
                        spriteName = "HudBattleBossLeft";
                    }
                    else if (mBubbleType == Bubble_Type.BOSS_RIGHT)
                    {
                        spriteName = "HudBattleBossRight";
                    }
                    else if (mBubbleType == Bubble_Type.BOSS_UP)
                    {
                        spriteName = "HudBattleBossUp";
                    }
                    else if (mBubbleType == Bubble_Type.CHESS_CENTER)
                    {
                        spriteName = "HudBattleChessDown";
                    }
                    else if (mBubbleType == Bubble_Type.CHESS_DOWN)
                    {
                        spriteName = "HudBattleChessDown";
                    }
                    else if (mBubbleType == Bubble_Type.CHESS_LEFT)
                    {
                        spriteName = "HudBattleChessLeft";
                    }
                    else if (mBubbleType == Bubble_Type.CHESS_RIGHT)
                    {
                        spriteName = "HudBattleChessRight";
                    }
                    else if (mBubbleType == Bubble_Type.CHESS_UP)
                    {
                        spriteName = "HudBattleChessUp";
                    }
                    else if (mBubbleType == Bubble_Type.COIN_CENTER)
                    {
                        spriteName = "HudBattleCoinDown";
                    }
                    else if (mBubbleType == Bubble_Type.COIN_DOWN)
                    {
                        spriteName = "HudBattleCoinDown";
                    }
                    else if (mBubbleType == Bubble_Type.COIN_LEFT)
                    {
                        spriteName = "HudBattleCoinLeft";
                    }
                    else if (mBubbleType == Bubble_Type.COIN_RIGHT)
                    {
                        spriteName = "HudBattleCoinRight";
                    }
                    else if (mBubbleType == Bubble_Type.COIN_UP)
                    {
                        spriteName = "HudBattleCoinUp";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_CENTER)
                    {
                        spriteName = "HudBattleEnemyDown";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_DOWN)
                    {
                        spriteName = "HudBattleEnemyDown";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_LEFT)
                    {
                        spriteName = "HudBattleEnemyLeft";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_RIGHT)
                    {
                        spriteName = "HudBattleEnemyRight";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_UP)
                    {
                        spriteName = "HudBattleEnemyUp";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_SPECIAL_CENTER)
                    {
                        spriteName = "HudBattleEnemySpecialDown";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_SPECIAL_DOWN)
                    {
                        spriteName = "HudBattleEnemySpecialDown";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_SPECIAL_LEFT)
                    {
                        spriteName = "HudBattleEnemySpecialLeft";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_SPECIAL_RIGHT)
                    {
                        spriteName = "HudBattleEnemySpecialRight";
                    }
                    else if (mBubbleType == Bubble_Type.ENEMY_SPECIAL_UP)
                    {
                        spriteName = "HudBattleEnemySpecialUp";
                    }
                    else if (mBubbleType == Bubble_Type.FRIEND_CENTER)
                    {
                        spriteName = "HudBattleFriendDown";
                    }
                    else if (mBubbleType == Bubble_Type.FRIEND_DOWN)
                    {
                        spriteName = "HudBattleFriendDown";
                    }
                    else if (mBubbleType == Bubble_Type.FRIEND_LEFT)
                    {
                        spriteName = "HudBattleFriendLeft";
                    }
                    else if (mBubbleType == Bubble_Type.FRIEND_RIGHT)
                    {
                        spriteName = "HudBattleFriendRight";
                    }
                    else if (mBubbleType == Bubble_Type.FRIEND_UP)
                    {
                        spriteName = "HudBattleFriendUp";
                    }
                    else if (mBubbleType == Bubble_Type.GROG_CENTER)
                    {
                        spriteName = "HudBattleGrogDown";
                    }
                    else if (mBubbleType == Bubble_Type.GROG_DOWN)
                    {
                        spriteName = "HudBattleGrogDown";
                    }
                    else if (mBubbleType == Bubble_Type.GROG_LEFT)
                    {
                        spriteName = "HudBattleGrogLeft";
                    }
                    else if (mBubbleType == Bubble_Type.GROG_RIGHT)
                    {
                        spriteName = "HudBattleGrogRight";
                    }
                    else if (mBubbleType == Bubble_Type.GROG_UP)
                    {
                        spriteName = "HudBattleGrogUp";
                    }
                    else if (mBubbleType == Bubble_Type.STAR_CENTER)
                    {
                        spriteName = "HudBattleStarDown";
                    }
                    else if (mBubbleType == Bubble_Type.STAR_DOWN)
                    {
                        spriteName = "HudBattleStarDown";
                    }
                    else if (mBubbleType == Bubble_Type.STAR_LEFT)
                    {
                        spriteName = "HudBattleStarLeft";
                    }
                    else if (mBubbleType == Bubble_Type.STAR_RIGHT)
                    {
                        spriteName = "HudBattleStarRight";
                    }
                    else if (mBubbleType == Bubble_Type.STAR_UP)
                    {
                        spriteName = "HudBattleStarUp";
                    }
                    else if (mBubbleType == Bubble_Type.UNIT_CENTER)
                    {
                        spriteName = "HudBattleUnitDown";
                    }
                    else if (mBubbleType == Bubble_Type.UNIT_DOWN)
                    {
                        spriteName = "HudBattleUnitDown";
                    }
                    else if (mBubbleType == Bubble_Type.UNIT_LEFT)
                    {
                        spriteName = "HudBattleUnitLeft";
                    }
                    else if (mBubbleType == Bubble_Type.UNIT_RIGHT)
                    {
                        spriteName = "HudBattleUnitRight";
                    }
                    else if (mBubbleType == Bubble_Type.UNIT_UP)
                    {
                        spriteName = "HudBattleUnitUp";
                    }
                    bool tUndo = false;
                    // A matched name is applied and the sprite is resized to its native pixel
                    // size. A type inside the BUBBLE_COUNT mask with no entry above leaves the
                    // name empty, so the sprite object is hidden instead.
                    if (bubble_object_sprite != null && spriteName != string.Empty && !tUndo)
                    {
                        bubble_object_sprite.gameObject.SetActive(true);
                        bubble_object_sprite.spriteName = spriteName;
                        bubble_object_sprite.MakePixelPerfect();
                    }
                    else if (bubble_object_sprite != null && spriteName == string.Empty)
                    {
                        bubble_object_sprite.gameObject.SetActive(false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pushes the public mTextContent, not the PContenText backing text, into the label; a later
    /// PContenText assignment overrides it.
    /// </summary>
    public void InitView()
    {
        if (mLabelObject != null)
        {
            mLabelObject.text = mTextContent;
        }
    }

    /// <summary>
    /// Shows the bubble at tagetScale. A paused bubble is left as it is, and an open bubble is
    /// simply snapped to the new scale. Otherwise the root grows from 0.1 to the target over
    /// scaleDelay with an elastic ease, while the bubble region springs from y -60 up to its local
    /// origin. Both tweens report back by name to this object.
    /// </summary>
    public void OpenBubbleObject(Vector3 tagetScale)
    {
        if (pauseDisplay)
        {
            return;
        }
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        if (mBubbleIsOpenBubble)
        {
            transform.localScale = tagetScale;
            return;
        }
        // Blocks distance-driven rescaling until OpenBubbleObjectCallBack clears it.
        mIsBubbleChangeState = true;

        mBubbleTargetScale = tagetScale;
        transform.localScale = new Vector3(0.1F, 0.1F, 0.1F);
        iTween.ScaleTo(gameObject, iTween.Hash("scale", mBubbleTargetScale, "time", scaleDelay,
                                                    "oncompletetarget", gameObject, "oncomplete",
                                                    "OpenBubbleObjectCallBack", "easetype", iTween.EaseType.easeOutElastic));

        // The region is reset below its rest point on every open, so the spring move always starts
        // from the same offset.
        mBubbleObjectRegion.transform.localPosition = new Vector3(0, -60, 0);
        Vector3 endPoint = new Vector3(0, 0, 0);
        Hashtable bManaFlowerPointerMoveParam = new Hashtable();
        bManaFlowerPointerMoveParam.Add("easeType", iTween.EaseType.spring);
        bManaFlowerPointerMoveParam.Add("time", scaleDelay);
        bManaFlowerPointerMoveParam.Add("islocal", true);
        bManaFlowerPointerMoveParam.Add("position", endPoint);
        bManaFlowerPointerMoveParam.Add("oncomplete", "OnManaBubbleMoveFinish");
        bManaFlowerPointerMoveParam.Add("oncompletetarget", gameObject);
        iTween.MoveTo(mBubbleObjectRegion, bManaFlowerPointerMoveParam);
    }


    /// <summary>
    /// Called by iTween when the open scale tween ends; snaps to the saved target and marks the
    /// bubble open, so later opens only rescale.
    /// </summary>
    void OpenBubbleObjectCallBack()
    {
        transform.localScale = mBubbleTargetScale;
        mBubbleIsClose = false;
        mBubbleIsOpenBubble = true;
        mIsBubbleChangeState = false;
    }

    /// <summary>
    /// Snaps the region to exactly zero after the spring move ends.
    /// </summary>
    void OnManaBubbleMoveFinish()
    {
        mBubbleObjectRegion.transform.localPosition = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Shrinks the bubble to 0.01 with an elastic ease-in, and the callback then deactivates the
    /// game object. A call after the close has finished does nothing. A call while the close tween
    /// is still running starts another tween, because the closed flag is set only in the callback.
    /// </summary>
    public void CloseBubbleObject()
    {
        if (mBubbleIsClose)
        {
            return;
        }
        mIsBubbleChangeState = true;

        Vector3 bTargetScale = new Vector3(0.01F, 0.01F, 0.01F);
        iTween.ScaleTo(gameObject, iTween.Hash("scale", bTargetScale, "time", scaleDelay,
                                                   "oncompletetarget", gameObject, "oncomplete",
                                                   "CloseBubbleObjectCallBack", "easetype", iTween.EaseType.easeInElastic));

    }


    /// <summary>
    /// Leaves the object inactive at scale 0.01, the same state Awake starts in; OpenBubbleObject
    /// reactivates it.
    /// </summary>
    void CloseBubbleObjectCallBack()
    {
        transform.localScale = new Vector3(0.01F, 0.01F, 0.01F);
        gameObject.SetActive(false);
        mBubbleIsClose = true;
        mBubbleIsOpenBubble = false;
        mIsBubbleChangeState = false;
    }
}
