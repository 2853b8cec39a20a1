/*
 * Wraps a UITextList found under the given GameObject so callers can append lines through Add.
 */
using UnityEngine;

namespace FireGui
{
    public class FireTextList : FireWidget
    {
        private UITextList mUITextList;

        public FireTextList(GameObject obj)
            : base(obj)
        {
            mUITextList = GetComponentInChild<UITextList>();
        }

        public void Add(string text)
        {
            mUITextList.Add(text);
        }
    }
}
