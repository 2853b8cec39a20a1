// Replacement for NGUI's UIInput: a text field. While selected it takes the host's typed characters
// (Input.inputString, backspace deletes); Enter submits: onSubmit runs and OnSubmit is sent to its
// object. onChange runs whenever the value changes. The label shows the value, or defaultText while
// empty and not selected.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public UILabel label;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] private string mDefaultText = "";
    private string mValue = "";

    public string value
    {
        get { return mValue; }
        set
        {
            string old = mValue;
            mValue = value ?? "";
            UpdateLabel();
            if (mValue != old) EventDelegate.Execute(onChange);
        }
    }

    public string defaultText
    {
        get { return mDefaultText; }
        set
        {
            mDefaultText = value ?? "";
            UpdateLabel();
        }
    }

    public bool isSelected
    {
        get { return UICamera.selectedObject == gameObject; }
        set
        {
            if (value) UICamera.selectedObject = gameObject;
            else if (UICamera.selectedObject == gameObject) UICamera.selectedObject = null;
        }
    }

    private void Start()
    {
        if (label == null) label = GetComponentInChildren<UILabel>();
        UpdateLabel();
    }

    private void OnSelect(bool selected)
    {
        UpdateLabel();
    }

    private void Update()
    {
        if (!isSelected) return;
        string typed = Input.inputString;
        if (string.IsNullOrEmpty(typed)) return;
        foreach (char c in typed)
        {
            if (c == '\b')
            {
                if (mValue.Length > 0) value = mValue.Substring(0, mValue.Length - 1);
            }
            else if (c == '\n' || c == '\r')
            {
                Submit();
            }
            else if (c >= ' ')
            {
                value = mValue + c;
            }
        }
    }

    private void Submit()
    {
        EventDelegate.Execute(onSubmit);
        gameObject.SendMessage("OnSubmit", SendMessageOptions.DontRequireReceiver);
    }

    private void UpdateLabel()
    {
        if (label == null) return;
        label.text = (mValue.Length == 0 && !isSelected) ? mDefaultText : mValue;
    }
}
