/*
 * Shows a break-treaty confirmation dialog whose open and close transitions are animations on
 * whichever host view is showing, preferring the battle log view over the game main view. Opening
 * activates the object, starts the host's prompt animation and fills the labels with localized
 * strings. Continue and close both start the host's close animation and hide the object from its
 * end callback; continue also forwards this dialog's GameObject to an externally assigned callback
 * at that point.
 */
using UnityEngine;
using PririVia;
using FireGui;

public class UIBreakTreatyInfoControl : MonoBehaviour
{
	public UILabel break_treaty_info_title_label;
	public UILabel break_treaty_info_center_message01_label;
	public UILabel break_treaty_info_center_message02_label;
	public UILabel break_treaty_info_button_label;
	
	/// <summary>
	/// These English defaults are replaced by localized strings each time the dialog is opened.
	/// </summary>
	private string break_treaty_info_title_text = "Break Treaty";
	private string break_treaty_info_center01_text = "You are about to break your treaty.";
	private string break_treaty_info_center02_text = "Are you sure you want to continue?";
	private string break_treaty_info_button_text = "Continue";
	
	/// <summary>
	/// Assigned by the owner; invoked only after the continue close animation finishes and this
	/// object has been hidden.
	/// </summary>
	public PririVia.ObjDelegate _OnClickAttackContinueButtonCallBack;
	
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	/// <summary>
	/// The battle log view takes priority: the game main view is only checked when the battle log
	/// handler is missing or not shown.
	/// </summary>
	public void OpenBreakTreatyInfoDialog()
	{
		
		gameObject.SetActive(true);
		
		PririVia.GuiHandler gh = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIBattleLogView) as GuiHandler;
		if(gh != null && gh.IsShow())
		{
			gh.PlayAnimation("UIBattleLogView_OnBreakTreatyPrompt");
		}
		else
		{
			gh = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as GuiHandler;
			if(gh != null && gh.IsShow())
			{
				gh.PlayAnimation("UIGameMainView_OnBreakTreaty");
			}
		}
		
		break_treaty_info_title_text = StringManager.Sington().GetUIString("SUBMENU_D_BREAK_TREATY_TITLE");
		break_treaty_info_center01_text = StringManager.Sington().GetUIString("SUBMENU_D_BREAK_TREATY_CENTER01_MESSAGE");
		break_treaty_info_center02_text = StringManager.Sington().GetUIString("SUBMENU_D_BREAK_TREATY_CENTER02_MESSAGE");
		break_treaty_info_button_text = StringManager.Sington().GetUIString("SUBMENU_D_BREAK_TREATY_BUTTON_TITLE");
		
		// Each label is optional; a null label is skipped while the others are still filled.
		if(break_treaty_info_title_label != null)
		{
			break_treaty_info_title_label.text = break_treaty_info_title_text;
		}
		if(break_treaty_info_center_message01_label != null)
		{
			break_treaty_info_center_message01_label.text = break_treaty_info_center01_text;
		}
		if(break_treaty_info_center_message02_label != null)
		{
			break_treaty_info_center_message02_label.text = break_treaty_info_center02_text;
		}
		if(break_treaty_info_button_label != null)
		{
			break_treaty_info_button_label.text = break_treaty_info_button_text;
		}
	}

	public void OnClickAttackContinueButton(GameObject obj)
	{
		// The delegate targets the private method by name, so renaming
		// _OnClickAttackContinueButton breaks this hookup without a compile error.
		EventDelegate ed = new EventDelegate();
		ed.target = this;
		ed.methodName = "_OnClickAttackContinueButton";
		// Passes this dialog's own GameObject, not the clicked obj, so the callback receives the
		// dialog.
		ed.parameters[0].value = gameObject;

		PririVia.GuiHandler gh = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIBattleLogView) as GuiHandler;
		if(gh != null && gh.IsShow())
		{
			gh.PlayAnimation("UIBattleLogView_OnBreakTreatyPromptClose", ed);
		}
		else
		{
			gh = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as GuiHandler;
			if(gh != null && gh.IsShow())
			{
				gh.PlayAnimation("UIGameMainView_OnBreakTreatyClose", ed);
			}
		}
	}

	/// <summary>
	/// Runs as the animation's end callback: hiding first means the dialog is already inactive when
	/// the owner's callback runs.
	/// </summary>
	void _OnClickAttackContinueButton(GameObject obj)
	{
		Hide();
		if(_OnClickAttackContinueButtonCallBack != null)
		{
			_OnClickAttackContinueButtonCallBack(obj);
		}
	}
	
	public void CloseBreakTreatyInfoDialog()
	{
		// Either path hides this object when its close animation ends.
		PririVia.GuiHandler gh = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIBattleLogView) as GuiHandler;
		if(gh != null && gh.IsShow())
		{
			gh.PlayAnimation("UIBattleLogView_OnBreakTreatyPromptClose", new EventDelegate.Callback(Hide));
		}
		else
		{
			gh = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as GuiHandler;
			if(gh != null && gh.IsShow())
			{
				gh.PlayAnimation("UIGameMainView_OnBreakTreatyClose", new EventDelegate.Callback(Hide));
			}
		}
	}
	
	/// <summary>
	/// Close does not invoke the continue callback; it only animates out and hides.
	/// </summary>
	public void OnClickCloseButton(GameObject obj)
	{
		CloseBreakTreatyInfoDialog();
	}
	
	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
