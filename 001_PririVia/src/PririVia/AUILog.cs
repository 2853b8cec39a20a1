/*
 * Debug log window. On enable it fills the Label_panel label with the lines from Log, keeping only
 * the last MAX_STRING_LENGTH characters, scrolls to the bottom, and hides the debug command
 * window. Add appends single lines with the same trimming, and the buttons close the window, clear
 * the log or write it to a file.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PririVia
{
    public class AUILog: AUIHandler
    {
        protected override void Awake()
        {
            base.Awake();
            SetViewMode(ViewMode.AUIDebugUI);

            // Clicks are registered after base.Awake, which would otherwise clear them.
            RegisterButtonClick("Button_close", OnButtonClose);
            RegisterButtonClick("ButtonClear", OnButtonClear);
            RegisterButtonClick("ButtonSave", OnButtonSave);
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            string str = string.Empty;
            List<string> list = Log.Get();
            if (list != null)
            {
                str = string.Empty;
                foreach (string item in list)
                {
                    // Each line is preceded by a newline, so the text begins with an empty line.
                    str += '\n' + item;
                }
                // Only the tail is kept: a 6200-character text keeps its last 5000 characters
                // behind a "... " prefix, 5004 characters in all.
                if (str.Length > MAX_STRING_LENGTH)
                {
                    str = "... " + str.Substring(str.Length - MAX_STRING_LENGTH);
                }
            }

            UILabel lab = GetComponent<UILabel>("Label_panel");
            if (lab != null)
            {
                lab.text = str;
            }
            UIScrollView sv = GetComponent<UIScrollView>("panel");
            if (sv != null)
            {
                // A bottom pivot plus the reset brings the newest lines into view.
                sv.contentPivot = UIWidget.Pivot.Bottom;
                sv.ResetPosition();
            }
            AUIManager.Sington().Show(FrameDefine.UIDebugCommand, false);
        }

        void OnButtonClose(GameObject go)
        {
            Show(false);
        }
        void OnButtonSave(GameObject go)
        {
            Log.WriteToFile(string.Join("\n", Log.Get().ToArray()));
        }

        void OnButtonClear(GameObject go)
        {
            Log.Clear();

            UILabel lab = GetComponent<UILabel>("Label_panel");
            if (lab != null)
            {
                lab.text = string.Empty;
            }
        }
        static int MAX_STRING_LENGTH = 5000;
        public void Add(string str)
        {
            UILabel lab = GetComponent<UILabel>("Label_panel");
            if (lab == null)
            {
                return;
            }
            // Builds on the label's current text, trimmed by the same 5000-character rule as
            // OnEnable.
            string _str = lab.text + '\n' + str;

            if (_str.Length > MAX_STRING_LENGTH)
            {
                _str = "... " + _str.Substring(_str.Length - MAX_STRING_LENGTH);
            }
            lab.text = _str;
            UIScrollView sv = GetComponent<UIScrollView>("panel");
            if (sv != null)
            {
                sv.ResetPosition();
            }
        }
    }
}
