// Replacement for NGUI's UITextList: a label that shows the last paragraphs added to it, one a line.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
    [SerializeField] private UILabel textLabel;
    [SerializeField] private int paragraphHistory = 50;

    private readonly List<string> mParagraphs = new List<string>();

    public void Add(string text)
    {
        mParagraphs.Add(text ?? "");
        while (mParagraphs.Count > paragraphHistory && mParagraphs.Count > 0) mParagraphs.RemoveAt(0);
        UILabel label = textLabel != null ? textLabel : GetComponent<UILabel>();
        if (label != null) label.text = string.Join("\n", mParagraphs.ToArray());
    }
}
