/*
 * Drives a settings panel of six toggles, each drawn as a pair of OFF and ON GameObjects where one
 * of the two is meant to be visible at a time. On Start, InitView hides every OFF object and shows
 * every ON object. Each click handler takes the clicked object and compares its name with the
 * pair's OFF object. It then swaps which of the two is active and reports "off" or "on" through
 * that pair's string callback. The close handler only forwards this component's own GameObject to
 * its callback, so whoever subscribed decides what closing means.
 */
using UnityEngine;
//使用命名空间
using PririVia;


public class UISettingViewControl : MonoBehaviour
{
    /// <summary>
    /// Each OFF/ON pair is assigned in the Inspector. If either half of a pair is missing, that
    /// pair's click handler does nothing, but InitView still sets whichever half is present.
    /// </summary>
    public GameObject Arc_OFF_Image_Button;
    public GameObject Arc_ON_Image_Button;
    /// <summary>
    /// The callbacks are optional, and each handler checks for null before invoking one. A toggle
    /// with no subscriber still swaps its images but reports nothing.
    /// </summary>
    public StringDelegate _OnClickArcButtonCallBack;

    public GameObject English_OFF_Image_Button;
    public GameObject English_ON_Image_Button;
    public StringDelegate _OnClickEnglishButtonCallBack;

    public GameObject Facebook_OFF_Image_Button;
    public GameObject Facebook_ON_Image_Button;
    public StringDelegate _OnClickFacebookButtonCallBack;

    public GameObject Music_OFF_Image_Button;
    public GameObject Music_ON_Image_Button;
    public StringDelegate _OnClickMusicButtonCallBack;

    public GameObject Sound_Effects_OFF_Image_Button;
    public GameObject Sound_Effects_ON_Image_Button;
    public StringDelegate _OnClickSoundEffectsButtonCallBack;

    public GameObject Tilt_Lock_OFF_Image_Button;
    public GameObject Tilt_Lock_ON_Image_Button;
    public StringDelegate _OnClickTiltLockButtonCallBack;

    /// <summary>
    /// Receives the panel's own GameObject rather than the clicked button; see OnClickCloseButton.
    /// </summary>
    public ObjDelegate _OnClickCloseButtonCallBack;
    
    // Use this for initialization
    void Start()
    {
        // Runs once before the first frame, so every toggle opens showing its ON object whatever
        // state it had before. Calling InitView again later resets all six pairs the same way.
        InitView();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /**
     * 初始化视图
    */
    public void InitView()
    {
        // Each half is checked on its own, so a pair with only one object assigned still gets that
        // one set.
        if (Arc_OFF_Image_Button != null)
        {
            Arc_OFF_Image_Button.SetActive(false);
        }

        if (Arc_ON_Image_Button != null)
        {
            Arc_ON_Image_Button.SetActive(true);
        }

        if (English_OFF_Image_Button != null)
        {
            English_OFF_Image_Button.SetActive(false);
        }

        if (English_ON_Image_Button != null)
        {
            English_ON_Image_Button.SetActive(true);
        }

        if (Facebook_OFF_Image_Button != null)
        {
            Facebook_OFF_Image_Button.SetActive(false);
        }

        if (Facebook_ON_Image_Button != null)
        {
            Facebook_ON_Image_Button.SetActive(true);
        }

        if (Music_OFF_Image_Button != null)
        {
            Music_OFF_Image_Button.SetActive(false);
        }

        if (Music_ON_Image_Button != null)
        {
            Music_ON_Image_Button.SetActive(true);
        }

        if (Sound_Effects_OFF_Image_Button != null)
        {
            Sound_Effects_OFF_Image_Button.SetActive(false);
        }

        if (Sound_Effects_ON_Image_Button != null)
        {
            Sound_Effects_ON_Image_Button.SetActive(true);
        }

        if (Tilt_Lock_OFF_Image_Button != null)
        {
            Tilt_Lock_OFF_Image_Button.SetActive(false);
        }

        if (Tilt_Lock_ON_Image_Button != null)
        {
            Tilt_Lock_ON_Image_Button.SetActive(true);
        }
    }

    /// <summary>
    /// Example: clicking the object whose name matches Arc_OFF_Image_Button hides it, shows
    /// Arc_ON_Image_Button and passes "off". Clicking the ON image, or any other object, shows OFF,
    /// hides ON and passes "on".
    /// </summary>
    public void OnClickArcButton(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        // Both halves are used below, so a missing one ends the click before any image changes or
        // any callback fires.
        if (Arc_OFF_Image_Button == null || Arc_ON_Image_Button == null)
        {
            return;
        }
        // The test compares names, not references, so any object with the same name as the OFF
        // image counts as the OFF one.
        if (obj.name == Arc_OFF_Image_Button.name)
        {
            Arc_OFF_Image_Button.SetActive(false);
            Arc_ON_Image_Button.SetActive(true);

            if (_OnClickArcButtonCallBack != null)
            {
                _OnClickArcButtonCallBack("off");
            }
        }
        else
        {
            Arc_OFF_Image_Button.SetActive(true);
            Arc_ON_Image_Button.SetActive(false);

            if (_OnClickArcButtonCallBack != null)
            {
                _OnClickArcButtonCallBack("on");
            }
        }
    }

    /// <summary>
    /// Applies the same name-based swap as OnClickArcButton to the English pair and its callback.
    /// </summary>
    public void OnClickEnglishButton(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        if (English_OFF_Image_Button == null || English_ON_Image_Button == null)
        {
            return;
        }
        if (obj.name == English_OFF_Image_Button.name)
        {
            English_OFF_Image_Button.SetActive(false);
            English_ON_Image_Button.SetActive(true);

            if (_OnClickEnglishButtonCallBack != null)
            {
                _OnClickEnglishButtonCallBack("off");
            }
        }
        else
        {
            English_OFF_Image_Button.SetActive(true);
            English_ON_Image_Button.SetActive(false);

            if (_OnClickEnglishButtonCallBack != null)
            {
                _OnClickEnglishButtonCallBack("on");
            }
        }
    }

    /// <summary>
    /// Applies the same name-based swap to the Facebook pair.
    /// </summary>
    public void OnClickFacebookButton(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        if (Facebook_OFF_Image_Button == null || Facebook_ON_Image_Button == null)
        {
            return;
        }
        if (obj.name == Facebook_OFF_Image_Button.name)
        {
            Facebook_OFF_Image_Button.SetActive(false);
            Facebook_ON_Image_Button.SetActive(true);

            if (_OnClickFacebookButtonCallBack != null)
            {
                _OnClickFacebookButtonCallBack("off");
            }
        }
        else
        {
            Facebook_OFF_Image_Button.SetActive(true);
            Facebook_ON_Image_Button.SetActive(false);

            if (_OnClickFacebookButtonCallBack != null)
            {
                _OnClickFacebookButtonCallBack("on");
            }
        }
    }

    /// <summary>
    /// Applies the same name-based swap to the Music pair.
    /// </summary>
    public void OnClickMusicButton(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        if (Music_OFF_Image_Button == null || Music_ON_Image_Button == null)
        {
            return;
        }
        if (obj.name == Music_OFF_Image_Button.name)
        {
            Music_OFF_Image_Button.SetActive(false);
            Music_ON_Image_Button.SetActive(true);

            if (_OnClickMusicButtonCallBack != null)
            {
                _OnClickMusicButtonCallBack("off");
            }
        }
        else
        {
            Music_OFF_Image_Button.SetActive(true);
            Music_ON_Image_Button.SetActive(false);

            if (_OnClickMusicButtonCallBack != null)
            {
                _OnClickMusicButtonCallBack("on");
            }
        }
    }

    /// <summary>
    /// Applies the same name-based swap to the Sound Effects pair.
    /// </summary>
    public void OnClickSoundEffectsButton(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        if (Sound_Effects_OFF_Image_Button == null || Sound_Effects_ON_Image_Button == null)
        {
            return;
        }
        if (obj.name == Sound_Effects_OFF_Image_Button.name)
        {
            Sound_Effects_OFF_Image_Button.SetActive(false);
            Sound_Effects_ON_Image_Button.SetActive(true);

            if (_OnClickSoundEffectsButtonCallBack != null)
            {
                _OnClickSoundEffectsButtonCallBack("off");
            }
        }
        else
        {
            Sound_Effects_OFF_Image_Button.SetActive(true);
            Sound_Effects_ON_Image_Button.SetActive(false);

            if (_OnClickSoundEffectsButtonCallBack != null)
            {
                _OnClickSoundEffectsButtonCallBack("on");
            }
        }
    }

    /// <summary>
    /// Applies the same name-based swap to the Tilt Lock pair.
    /// </summary>
    public void OnClickTiltLockButton(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        if (Tilt_Lock_OFF_Image_Button == null || Tilt_Lock_ON_Image_Button == null)
        {
            return;
        }
        if (obj.name == Tilt_Lock_OFF_Image_Button.name)
        {
            Tilt_Lock_OFF_Image_Button.SetActive(false);
            Tilt_Lock_ON_Image_Button.SetActive(true);

            if (_OnClickTiltLockButtonCallBack != null)
            {
                _OnClickTiltLockButtonCallBack("off");
            }
        }
        else
        {
            Tilt_Lock_OFF_Image_Button.SetActive(true);
            Tilt_Lock_ON_Image_Button.SetActive(false);

            if (_OnClickTiltLockButtonCallBack != null)
            {
                _OnClickTiltLockButtonCallBack("on");
            }
        }
    }

    /// <summary>
    /// The obj argument is ignored: whatever the click came from, the callback receives this
    /// component's GameObject. With no subscriber, the click has no effect.
    /// </summary>
    public void OnClickCloseButton(GameObject obj)
    {
        if (_OnClickCloseButtonCallBack != null)
        {
            _OnClickCloseButtonCallBack(this.gameObject);
        }
    }
}
