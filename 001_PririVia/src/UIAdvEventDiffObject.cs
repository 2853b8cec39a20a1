/*
 * Shows one difficulty tier of an event in the UI. Assigning PDefficultyData copies its wave and
 * score numbers into whichever labels are wired, then styles the enter button from the tier's
 * HasUnlocked result. Nothing else refreshes the display, so it only changes when the property is
 * assigned again. Assigning null stores the null and leaves the previous text and button state in
 * place.
 */
using UnityEngine;
using PririVia;
using FireEngine;

public class UIAdvEventDiffObject : MonoBehaviour 
{
	/// <summary>
	/// The reward labels and gem sprites are wired here but are not written by the PDefficultyData
	/// setter.
	/// </summary>
	public UILabel event_diff_xp_count_label;
	public UILabel event_diff_gold_count_label;
	public UILabel event_diff_grog_count_label;
	public UILabel event_diff_gem01_count_label;
	public UILabel event_diff_gem02_count_label;
    public UISprite adventure_prize_gem01_sprite;
    public UISprite adventure_prize_gem02_sprite;

	public UILabel event_diff_wave_count_label;
	public UILabel event_diff_score_count_label;
	public UILabel event_diff_wave01_count_label;
	public UILabel event_diff_wave02_count_label;
	public UILabel event_diff_wave03_count_label;

	public UILabel event_difficulty_button_label;
	public BoxCollider event_diff_enter_box_collider;
    public UIButton event_diff_enter_button;
    public UISprite event_diff_enter_button_sprite;

    private PririVia.DefficultyData mDefficultyData;
    public PririVia.DefficultyData PDefficultyData
    {
        get
        {
            return mDefficultyData;
        }
        set
        {
            mDefficultyData = value;
            if (mDefficultyData != null)
            {
				if(event_diff_wave_count_label != null)
				{
					event_diff_wave_count_label.text = mDefficultyData.Waves.ToString();
				}
				if(event_diff_score_count_label != null)
				{
					event_diff_score_count_label.text = mDefficultyData.Score.ToString();
				}
				if(event_diff_wave01_count_label != null)
				{
					event_diff_wave01_count_label.text = mDefficultyData.FirstWaves.ToString();
				}
				if(event_diff_wave02_count_label != null)
				{
					event_diff_wave02_count_label.text = mDefficultyData.SecondWaves.ToString();
				}
				if(event_diff_wave03_count_label != null)
				{
					event_diff_wave03_count_label.text = mDefficultyData.ThirdWaves.ToString();
				}

                // HasUnlocked is computed on this read, so the button shows the unlock state at
                // assignment time only. The collider and button sprite are used without null
                // checks and must be wired; the UIButton is optional.
                if (mDefficultyData.HasUnlocked)
                {
                    event_diff_enter_box_collider.enabled = true;
                    if (event_diff_enter_button != null)
                    {
                        event_diff_enter_button.normalSprite = "BtnTextSmallInactive";
                        event_diff_enter_button.hoverSprite = "BtnTextSmallActive";
                        event_diff_enter_button.pressedSprite = "BtnTextSmallActive";
                        event_diff_enter_button.disabledSprite = "BtnTextSmallActive";
                    }

                    event_diff_enter_button_sprite.spriteName = "BtnTextSmallInactive";
                }
                else
                {
                    event_diff_enter_box_collider.enabled = true;
                    if (event_diff_enter_button != null)
                    {
                        // A locked tier uses the Off sprite for all four button states, so hover
                        // and press give no visual change.
                        event_diff_enter_button.normalSprite = "BtnTextSmallOff";
                        event_diff_enter_button.hoverSprite = "BtnTextSmallOff";
                        event_diff_enter_button.pressedSprite = "BtnTextSmallOff";
                        event_diff_enter_button.disabledSprite = "BtnTextSmallOff";
                    }

                    event_diff_enter_button_sprite.spriteName = "BtnTextSmallOff";
                }
            }
        }
    }

    // Use this for initialization
    void Awake()
    {
        
    }

    void Start () 
    {

    }

    // Update is called once per frame
    void Update () 
    {

    }


}
