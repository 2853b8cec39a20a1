/*
 * Drives a battle HUD: one of three health bars, six buff and six debuff icons, a floating
 * damage-range label, a score label, a debug label and a popping crit dialog. Awake hides the
 * health bars and the crit dialog. Start finds the range and score labels by node name, wires
 * their position tweens to clear the text when they finish, and collapses every buff icon. Callers
 * push values through the public setters, and icons are shown or hidden by switching their scale
 * between a full and a tiny size rather than by deactivating them.
 */
using UnityEngine;
using System.Collections;
using PririVia;

/// <summary>
/// User Interface.
/// UIBloodBarManager.cs
/// </summary>
public class UIBloodBarManager : MonoBehaviour {
	
	/// <summary>
	/// Both must be assigned for SetObjSliderValue to do anything, though that method then writes
	/// only to the boss, monster and fleet sliders.
	/// </summary>
	public UISlider mObjSlider = null;
	public UISprite mObjSliderSprite = null;
	
	public GameObject mTBottomLeftBuff = null;
	public GameObject mTBottomRightBuff = null;
	public GameObject mTTopLeftBuff = null;
	public GameObject mTTopRightBuff = null;
	
	public GameObject mBBottomLeftBuff = null;
	public GameObject mBBottomRightBuff = null;
	public GameObject mBTopLeftBuff = null;
	public GameObject mBTopRightBuff = null;
	
	/// <summary>
	/// The t_ icons grow for positive states and the b_ icons for negative ones; see SetBuffState.
	/// </summary>
	public UISprite t_first_buffe_texture = null;
	public UISprite t_second_buffe_texture = null;
	public UISprite t_thrid_buffe_texture = null;
	
	public UISprite b_first_buffe_texture = null;
	public UISprite b_second_buffe_texture = null;
	public UISprite b_thrid_buffe_texture = null;
	
	public UISprite t_first_debuff_texture = null;
	public UISprite t_second_debuff_texture = null;
	public UISprite t_thrid_debuff_texture = null;
	
	public UISprite b_first_debuff_texture = null;
	public UISprite b_second_debuff_texture = null;
	public UISprite b_thrid_debuff_texture = null;
	
	public UILabel ui_debug_info_label = null;

	public TweenPosition tweenScript;
	public UILabel bloodRangeLbl;

	public TweenPosition scoreTween;
	public UILabel scoreLabel;

	/// <summary>
	/// Each health bar has its own region object; SetObjSliderValue toggles these regions, and the
	/// fleet region holds two sliders swapped at 0.4.
	/// </summary>
	public GameObject boss_health_slider_region;
	public UISlider boss_health_slider;

	public GameObject monster_health_slider_region;
	public UISlider monster_health_slider;

	public GameObject fleet_health_slider_region;
	public UISlider fleet_high_health_slider;
	public UISlider fleet_low_health_slider;
	
	/// <summary>
	/// Time.time of the last SetBloodRange call; 0 means no timeout is pending, and Update sets it
	/// back to 0 after clearing the label.
	/// </summary>
	private float mShowBloodRangeTime = 0f;		//上一次显示射程的时间

	void Awake()
	{
		// The crit dialog and all health bars start hidden; the setters below turn them on when
		// there is something to show.
		if (crit_object_region != null)
		{
			crit_object_region.transform.localScale = new Vector3( 1f , 1f , 1f );
			crit_object_region.SetActive( false );
		}
		
		if (fleet_health_slider_region != null)
		{
			fleet_health_slider_region.SetActive( false );
		}
		if (boss_health_slider_region != null)
		{
			boss_health_slider_region.SetActive( false );
		}
		if (monster_health_slider_region != null)
		{
			monster_health_slider_region.SetActive( false );
		}
	}
	
	// Use this for initialization
	void Start () {
		
		// Both labels are found by node name under this object, so children named blood_range and
		// ui_score_info_label must exist there before Start runs.
		Transform obj = UIManager.FindNode(gameObject.transform,"blood_range");
		bloodRangeLbl = obj.GetComponent<UILabel>();
		tweenScript = obj.GetComponent<TweenPosition>();
		if (tweenScript != null)
		{
			// The tween calls ResetBloodRange on this object by its method name when it finishes,
			// so renaming that method breaks the clearing without a compile error.
			tweenScript.eventReceiver = gameObject;
			tweenScript.callWhenFinished = "ResetBloodRange";
		}


		Transform scoreObj = UIManager.FindNode(gameObject.transform,"ui_score_info_label");
		scoreLabel = scoreObj.GetComponent<UILabel>();
		scoreTween = scoreObj.GetComponent<TweenPosition>();
		if (scoreTween != null)
		{
			scoreTween.eventReceiver = gameObject;
			scoreTween.callWhenFinished = "ResetScoreLabel";
		}
		
		// A state of 0 matches none of the bands in SetBuffState or SetDeBuffState, so after the
		// initial collapse every icon stays at the tiny scale.
		SetBuffState(0f);
		SetDeBuffState(0f);
	}

	/// <summary>
	/// Clears the range text; reached either from the tween's finish callback or from Update's
	/// half-second timeout.
	/// </summary>
	void ResetBloodRange()
	{
		if (bloodRangeLbl != null)
		{
			bloodRangeLbl.text = string.Empty;
		}
	}
	void ResetScoreLabel()
	{
		if (scoreLabel != null)
		{
			scoreLabel.text = string.Empty;
		}
	}

	/// <summary>
	/// 设置穿心的血条值
	/// </summary>
	/// <param name="value"> 0~1 </param>
	public void SetObjSliderValue( float value ,HEALTH_TYPE healthType = HEALTH_TYPE.FLEET_HEALTH ) {
		if (mObjSlider == null) {
			return;
		}
		if (mObjSliderSprite == null) {
			return;
		}
		
		// An exactly full or exactly empty value hides all three bars instead of drawing them;
		// values such as 0.999 or 0.001 are still shown.
		if (value == 1f || value == 0f)
		{
			if (boss_health_slider_region != null)
			{
				boss_health_slider_region.SetActive( false );
			}
			if (fleet_health_slider_region != null)
			{
				fleet_health_slider_region.SetActive( false );
			}
			if (monster_health_slider_region != null)
			{
				monster_health_slider_region.SetActive( false );
			}
		}
		else
		{
			// Values outside 0..1 that are not exactly 0 or 1 are clamped here: 1.5 becomes 1 and
			// -0.2 becomes 0, so they show a full or empty bar even though exact 1 and 0 hide it.
			mTagCurrValue = value;
			if (mTagCurrValue < 0f) {
				mTagCurrValue = 0f;
			} else if (mTagCurrValue > 1f) {
				mTagCurrValue = 1f;
			}

			// Exactly one region is active afterwards: the monster building and boss types get
			// their own bars, and every other type, including the default FLEET_HEALTH, uses the
			// fleet bar.
			if (healthType == HEALTH_TYPE.MONSTER_BUILDING_HEALTH)
			{
				if (boss_health_slider_region != null)
				{
					boss_health_slider_region.SetActive( false );
				}
				if (fleet_health_slider_region != null)
				{
					fleet_health_slider_region.SetActive( false );
				}
				if (monster_health_slider_region != null)
				{
					monster_health_slider_region.SetActive( true );
				}

				if (monster_health_slider != null)
				{
					monster_health_slider.value = mTagCurrValue;
				}
			}
			else if (healthType == HEALTH_TYPE.BOSS_HEALTH)
			{
				if (boss_health_slider_region != null)
				{
					boss_health_slider_region.SetActive( true );
				}
				if (fleet_health_slider_region != null)
				{
					fleet_health_slider_region.SetActive( false );
				}
				if (monster_health_slider_region != null)
				{
					monster_health_slider_region.SetActive( false );
				}


				if (boss_health_slider != null)
				{
					boss_health_slider.value = mTagCurrValue;
				}
			}
			else
			{
				if (boss_health_slider_region != null)
				{
					boss_health_slider_region.SetActive( false );
				}
				if (fleet_health_slider_region != null)
				{
					fleet_health_slider_region.SetActive( true );
				}
				if (monster_health_slider_region != null)
				{
					monster_health_slider_region.SetActive( false );
				}


				// The fleet bar swaps between two sliders at 0.4: 0.4 shows the high slider, while
				// 0.39 hides it and shows the low slider with the same value.
				if (mTagCurrValue >= 0.4f)
				{
					if (fleet_high_health_slider != null)
					{
						fleet_high_health_slider.gameObject.SetActive( true );
						fleet_high_health_slider.value = mTagCurrValue;
					}
					if (fleet_low_health_slider != null)
					{
						fleet_low_health_slider.gameObject.SetActive( false );
					}
				}
				else
				{
					if (fleet_low_health_slider != null)
					{
						fleet_low_health_slider.gameObject.SetActive( true );
						fleet_low_health_slider.value = mTagCurrValue;
					}
					if (fleet_high_health_slider != null)
					{
						fleet_high_health_slider.gameObject.SetActive( false );
					}
				}
			}
		}
	}
	
	public void SetDebugInfoLabelValue( string text ) 
	{
		
		if( ui_debug_info_label != null ) 
		{
			// Scale is reset on every call, so the label shows at 3x whatever its earlier scale
			// was.
			ui_debug_info_label.transform.localScale = new Vector3( 3f , 3f , 3f );
			ui_debug_info_label.text = text;
		}
	}

	public void SetBloodRange(string txt)
	{
		if( tweenScript != null )
		{
			// Restarts the position tween forward; its finish callback clears the text, and Update
			// also clears it 0.5 s after mShowBloodRangeTime unless the debug flag keeps it.
			tweenScript.Play(true);
		}

		if( bloodRangeLbl != null )
		{
			bloodRangeLbl.transform.localScale = new Vector3(6, 6, 6);
			bloodRangeLbl.text = txt;

			// Recorded only when the label exists, so without a label Update never starts the
			// timeout.
			mShowBloodRangeTime = Time.time;
		}
	}
	public void SetScore(string score)
	{
		if( scoreTween != null )
		{
			// The score text has no timeout; it is cleared only when this tween finishes and calls
			// ResetScoreLabel.
			scoreTween.Play(true);
		}
		if (scoreLabel != null)
		{
			scoreLabel.text = score;
		}
	}
	/// <summary>
	/// Shows up to three top icons for a positive state and up to three bottom icons for a negative
	/// one, in magnitude bands split at 0.15 and 0.3. Example: 0.2 shows two top icons, and -0.35
	/// shows all three bottom icons.
	/// </summary>
	public void SetBuffState( float state ) {
		
		// sc1 is the visible icon size; sc2 is small enough to make an icon effectively disappear
		// without deactivating it.
		Vector3 sc1 = new Vector3( 68f , 68f , 1f );
		Vector3 sc2 = new Vector3( 0.1f , 0.1f , 0.1f );
		
		// All six icons are collapsed first, so each band below only needs to enlarge the ones it
		// shows.
		if( t_first_buffe_texture != null ) 
		{
			t_first_buffe_texture.transform.localScale = sc2;
		}
		
		if( t_second_buffe_texture != null ) 
		{
			t_second_buffe_texture.transform.localScale = sc2;
		}
		
		if( t_thrid_buffe_texture != null ) 
		{
			t_thrid_buffe_texture.transform.localScale = sc2;
		}
		
		if( b_first_buffe_texture != null ) 
		{
			b_first_buffe_texture.transform.localScale = sc2;
		}
		
		if( b_second_buffe_texture != null ) 
		{
			b_second_buffe_texture.transform.localScale = sc2;
		}
		
		if( b_thrid_buffe_texture != null ) 
		{
			b_thrid_buffe_texture.transform.localScale = sc2;
		}
		
		if( state > 0.3f ) 
		{
			if( t_first_buffe_texture != null ) 
			{
				t_first_buffe_texture.transform.localScale = sc1;
			}
			
			if( t_second_buffe_texture != null ) 
			{
				t_second_buffe_texture.transform.localScale = sc1;
			}
			
			if( t_thrid_buffe_texture != null ) 
			{
				t_thrid_buffe_texture.transform.localScale = sc1;
			}
			
			if( b_first_buffe_texture != null ) 
			{
				b_first_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_second_buffe_texture != null ) 
			{
				b_second_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_thrid_buffe_texture != null ) 
			{
				b_thrid_buffe_texture.transform.localScale = sc2;
			}
		}
		else if( state > 0.15f && state <= 0.3f ) 
		{
			if( t_first_buffe_texture != null ) 
			{
				t_first_buffe_texture.transform.localScale = sc1;
			}
			
			if( t_second_buffe_texture != null ) 
			{
				t_second_buffe_texture.transform.localScale = sc1;
			}
			
			if( t_thrid_buffe_texture != null ) 
			{
				t_thrid_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_first_buffe_texture != null ) 
			{
				b_first_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_second_buffe_texture != null ) 
			{
				b_second_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_thrid_buffe_texture != null ) 
			{
				b_thrid_buffe_texture.transform.localScale = sc2;
			}
		}
		else if( state > 0f && state <= 0.15f ) 
		{
			if( t_first_buffe_texture != null ) 
			{
				t_first_buffe_texture.transform.localScale = sc1;
			}
			
			if( t_second_buffe_texture != null ) 
			{
				t_second_buffe_texture.transform.localScale = sc2;
			}
			
			if( t_thrid_buffe_texture != null ) 
			{
				t_thrid_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_first_buffe_texture != null ) 
			{
				b_first_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_second_buffe_texture != null ) 
			{
				b_second_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_thrid_buffe_texture != null ) 
			{
				b_thrid_buffe_texture.transform.localScale = sc2;
			}
		}
		else if( state < 0f && state >= -0.15f ) 
		{
			// -0.15 itself lands in this branch because it is tested before the next one, so it
			// shows one bottom icon, while -0.3 falls to the next branch and shows two.
			if( t_first_buffe_texture != null ) 
			{
				t_first_buffe_texture.transform.localScale = sc2;
			}
			
			if( t_second_buffe_texture != null ) 
			{
				t_second_buffe_texture.transform.localScale = sc2;
			}
			
			if( t_thrid_buffe_texture != null ) 
			{
				t_thrid_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_first_buffe_texture != null ) 
			{
				b_first_buffe_texture.transform.localScale = sc1;
			}
			
			if( b_second_buffe_texture != null ) 
			{
				b_second_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_thrid_buffe_texture != null ) 
			{
				b_thrid_buffe_texture.transform.localScale = sc2;
			}
		}
		else if( state >= -0.3f && state <= -0.15f ) 
		{
			if( t_first_buffe_texture != null ) 
			{
				t_first_buffe_texture.transform.localScale = sc2;
			}
			
			if( t_second_buffe_texture != null ) 
			{
				t_second_buffe_texture.transform.localScale = sc2;
			}
			
			if( t_thrid_buffe_texture != null ) 
			{
				t_thrid_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_first_buffe_texture != null ) 
			{
				b_first_buffe_texture.transform.localScale = sc1;
			}
			
			if( b_second_buffe_texture != null ) 
			{
				b_second_buffe_texture.transform.localScale = sc1;
			}
			
			if( b_thrid_buffe_texture != null ) 
			{
				b_thrid_buffe_texture.transform.localScale = sc2;
			}
		}
		else if( state < -0.3f ) 
		{
			if( t_first_buffe_texture != null ) 
			{
				t_first_buffe_texture.transform.localScale = sc2;
			}
			
			if( t_second_buffe_texture != null ) 
			{
				t_second_buffe_texture.transform.localScale = sc2;
			}
			
			if( t_thrid_buffe_texture != null ) 
			{
				t_thrid_buffe_texture.transform.localScale = sc2;
			}
			
			if( b_first_buffe_texture != null ) 
			{
				b_first_buffe_texture.transform.localScale = sc1;
			}
			
			if( b_second_buffe_texture != null ) 
			{
				b_second_buffe_texture.transform.localScale = sc1;
			}
			
			if( b_thrid_buffe_texture != null ) 
			{
				b_thrid_buffe_texture.transform.localScale = sc1;
			}
		}
	}
	
	/// <summary>
	/// Same banding as SetBuffState, applied to the six debuff icons: positive states grow the top
	/// row, negative states the bottom row, and 0 or NaN leaves all of them collapsed.
	/// </summary>
	public void SetDeBuffState( float state ) {
		Vector3 sc1 = new Vector3( 68f , 68f , 1f );
		Vector3 sc2 = new Vector3( 0.1f , 0.1f , 0.1f );
		
		if( t_first_debuff_texture != null ) 
		{
			t_first_debuff_texture.transform.localScale = sc2;
		}
		
		if( t_second_debuff_texture != null ) 
		{
			t_second_debuff_texture.transform.localScale = sc2;
		}
		
		if( t_thrid_debuff_texture != null ) 
		{
			t_thrid_debuff_texture.transform.localScale = sc2;
		}
		
		if( b_first_debuff_texture != null ) 
		{
			b_first_debuff_texture.transform.localScale = sc2;
		}
		
		if( b_second_debuff_texture != null ) 
		{
			b_second_debuff_texture.transform.localScale = sc2;
		}
		
		if( b_thrid_debuff_texture != null ) 
		{
			b_thrid_debuff_texture.transform.localScale = sc2;
		}
		
		if( state > 0.3f ) 
		{
			if( t_first_debuff_texture != null ) 
			{
				t_first_debuff_texture.transform.localScale = sc1;
			}
			
			if( t_second_debuff_texture != null ) 
			{
				t_second_debuff_texture.transform.localScale = sc1;
			}
			
			if( t_thrid_debuff_texture != null ) 
			{
				t_thrid_debuff_texture.transform.localScale = sc1;
			}
			
			if( b_first_debuff_texture != null ) 
			{
				b_first_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_second_debuff_texture != null ) 
			{
				b_second_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_thrid_debuff_texture != null ) 
			{
				b_thrid_debuff_texture.transform.localScale = sc2;
			}
		}
		else if( state > 0.15f && state <= 0.3f ) 
		{
			if( t_first_debuff_texture != null ) 
			{
				t_first_debuff_texture.transform.localScale = sc1;
			}
			
			if( t_second_debuff_texture != null ) 
			{
				t_second_debuff_texture.transform.localScale = sc1;
			}
			
			if( t_thrid_debuff_texture != null ) 
			{
				t_thrid_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_first_debuff_texture != null ) 
			{
				b_first_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_second_debuff_texture != null ) 
			{
				b_second_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_thrid_debuff_texture != null ) 
			{
				b_thrid_debuff_texture.transform.localScale = sc2;
			}
		}
		else if( state > 0f && state <= 0.15f ) 
		{
			if( t_first_debuff_texture != null ) 
			{
				t_first_debuff_texture.transform.localScale = sc1;
			}
			
			if( t_second_debuff_texture != null ) 
			{
				t_second_debuff_texture.transform.localScale = sc2;
			}
			
			if( t_thrid_debuff_texture != null ) 
			{
				t_thrid_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_first_debuff_texture != null ) 
			{
				b_first_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_second_debuff_texture != null ) 
			{
				b_second_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_thrid_debuff_texture != null ) 
			{
				b_thrid_debuff_texture.transform.localScale = sc2;
			}
		}
		else if( state < 0f && state >= -0.15f ) 
		{
			if( t_first_debuff_texture != null ) 
			{
				t_first_debuff_texture.transform.localScale = sc2;
			}
			
			if( t_second_debuff_texture != null ) 
			{
				t_second_debuff_texture.transform.localScale = sc2;
			}
			
			if( t_thrid_debuff_texture != null ) 
			{
				t_thrid_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_first_debuff_texture != null ) 
			{
				b_first_debuff_texture.transform.localScale = sc1;
			}
			
			if( b_second_debuff_texture != null ) 
			{
				b_second_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_thrid_debuff_texture != null ) 
			{
				b_thrid_debuff_texture.transform.localScale = sc2;
			}
		}
		else if( state >= -0.3f && state <= -0.15f ) 
		{
			if( t_first_debuff_texture != null ) 
			{
				t_first_debuff_texture.transform.localScale = sc2;
			}
			
			if( t_second_debuff_texture != null ) 
			{
				t_second_debuff_texture.transform.localScale = sc2;
			}
			
			if( t_thrid_debuff_texture != null ) 
			{
				t_thrid_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_first_debuff_texture != null ) 
			{
				b_first_debuff_texture.transform.localScale = sc1;
			}
			
			if( b_second_debuff_texture != null ) 
			{
				b_second_debuff_texture.transform.localScale = sc1;
			}
			
			if( b_thrid_debuff_texture != null ) 
			{
				b_thrid_debuff_texture.transform.localScale = sc2;
			}
		}
		else if( state < -0.3f ) 
		{
			if( t_first_debuff_texture != null ) 
			{
				t_first_debuff_texture.transform.localScale = sc2;
			}
			
			if( t_second_debuff_texture != null ) 
			{
				t_second_debuff_texture.transform.localScale = sc2;
			}
			
			if( t_thrid_debuff_texture != null ) 
			{
				t_thrid_debuff_texture.transform.localScale = sc2;
			}
			
			if( b_first_debuff_texture != null ) 
			{
				b_first_debuff_texture.transform.localScale = sc1;
			}
			
			if( b_second_debuff_texture != null ) 
			{
				b_second_debuff_texture.transform.localScale = sc1;
			}
			
			if( b_thrid_debuff_texture != null ) 
			{
				b_thrid_debuff_texture.transform.localScale = sc1;
			}
		}
	}
	
	/// <summary>
	/// 每帧循环
	/// </summary>
	void Update() {
		// Counts only frames on which this object has no parent.
		if (transform.parent == null)
		{
			mTagUpdateCount++;
		}

		//显示伤害状态条的时间
		if( mShowBloodRangeTime > 0f) {
			
		   	// 如果达到渐变显示时间
			if (!AUIDebugCommand.showDamageStateForever && Time.time > mShowBloodRangeTime + 0.5f) {
                // Runs half a second after SetBloodRange, unless
                // AUIDebugCommand.showDamageStateForever is set; for example, text shown at 10.0
                // is cleared on the first frame after 10.5. Resetting the time to 0 stops this
                // check until the next call.
                ResetBloodRange();
        		mShowBloodRangeTime = 0f;
        	}
		}
		
	}
	
	/// <summary>
	/// Last clamped bar value; left unchanged when SetObjSliderValue receives exactly 0 or 1.
	/// </summary>
	private float mTagCurrValue = 0f;
	
	private int mTagUpdateCount = 0;

    public UILabel mCritObjectContentLable;
    public GameObject crit_object_region;

    /// <summary>
    /// How long the crit dialog stays up after its grow animation; overwritten by each
    /// SetObjCritDialog call.
    /// </summary>
    float mDisplayTime = 1f;
	/// <summary>
	/// Pops the crit dialog: from unit scale at the origin it grows to 5x with an elastic ease over
	/// 0.3 s while moving up to y = 26. When the grow finishes, Step02CallBack holds it for the
	/// given time and then hides it.
	/// </summary>
	public void SetObjCritDialog( string text, float time )
	{
		if (mCritObjectContentLable != null)
		{
			mCritObjectContentLable.text = text;
		}

		mDisplayTime = time;

		
		float stepTime01 = 0.3f;

		Vector3 crit_scale_01 = new Vector3( 5f , 5f , 5f );
		if (crit_object_region != null)
		{
			crit_object_region.SetActive( true );

			// Position and scale are reset before animating, so repeated calls start from the same
			// pose.
			crit_object_region.transform.localPosition = new Vector3( 0f , 0f , 0f );
			crit_object_region.transform.localScale = new Vector3( 1f , 1f , 1f );

			//-- 分布执行
			iTween.ScaleTo( crit_object_region, iTween.Hash( "scale", crit_scale_01 , "time", stepTime01 , "oncompletetarget", gameObject , "oncomplete" , "Step02CallBack" ,
			                                                            "easetype", iTween.EaseType.easeOutElastic ) );

			// Read after the reset above, so the position tween runs from the origin to (0, 26,
			// 0), alongside the 0.3 s scale tween.
			Vector3 currentPos = crit_object_region.transform.localPosition;
			currentPos.y += 26.0f;
			
			TweenPosition tp = TweenPosition.Begin(crit_object_region, stepTime01, currentPos);
			tp.method = UITweener.Method.EaseOut;
		}
	}

	void Step02CallBack()
	{
		if (crit_object_region != null)
		{
			// The elastic ease swings around its target before settling; setting the final 5x
			// scale here makes sure the dialog holds at exactly that size.
			crit_object_region.transform.localScale = new Vector3( 5f , 5f , 5f );
		}

		// Hiding waits in a coroutine for mDisplayTime seconds, so it depends on this object
		// staying active; Unity stops coroutines when their object is deactivated.
		StartCoroutine( CloseCritDialog() );
	}

	IEnumerator CloseCritDialog()
	{
		yield return new WaitForSeconds( mDisplayTime );

		if (crit_object_region != null)
		{
			crit_object_region.SetActive( false );
		}
	}
}
