/*
 * Wraps an NGUI UIInput found under the widget, so text, selection, submit and input handlers go
 * through the FireWidget interface.
 */
using UnityEngine;

namespace FireGui
{
	public class FireEditbox : FireWidget
	{
		public FireEditbox( GameObject obj ) : base( obj )
		{
            mUIInput = this.GetComponentInChild<UIInput>();
		}

		private UIInput mUIInput;
		
		override public string GetText()
		{
			// Without a UIInput, reads give an empty string and SetText does nothing.
			if(mUIInput != null)
				return mUIInput.value;
			
			return string.Empty;
		}
		
		override public void SetText(string text)
		{
			if(mUIInput != null)
				mUIInput.value = text;
		}

        public static bool IsEditboxFocus()
        {
            // True whenever NGUI has a selected object other than one named Button_Main.
            GameObject sel = UICamera.selectedObject;
            if (null == sel)
            {
                return false;
            }

            if (sel.name == "Button_Main") return false;
            return true;
        }

        public override void RegSubmitHandler(_VoidDelegate handler)
        {
            UIEventListener listener = UIEventListener.Get(mUIInput.gameObject);
            // NGUI submit events on the input go to OnSubmit, and the stored handler replaces any
            // earlier one; input handlers in RegInputHandler are combined instead.
            listener.onSubmit = OnSubmit;
            this.mOnSubmit = handler;
        }

        public override void RegInputHandler(_StringDelegate handler)
        {
            mOnInput += handler;
        }

        public bool Selected
        {
            get
            {
                // Selected uses mUIInput without a null check, so the edit box must contain a
                // UIInput.
                return mUIInput.isSelected;
            }
            set
            {
                mUIInput.isSelected = value;
            }
        }
	}
}
