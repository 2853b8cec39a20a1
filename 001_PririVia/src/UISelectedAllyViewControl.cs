/*
 * Fills four ally slots from a user list and forwards ally and close button clicks to assignable
 * callbacks. OpenView assigns list entries in order to the first through fourth slots and sets the
 * rest to null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
#region script comment
//----------------------------------------------
// Description : Script Actor
// 描述：UISelectedAllyViewControl
//----------------------------------------------
#endregion script comment end
#region call the namespace
#endregion call the namespace end
public class UISelectedAllyViewControl : MonoBehaviour
{
	//object variable
	public UIShipHelper first_friends_object;
	public UIShipHelper second_friends_object;
	public UIShipHelper third_friends_object;
	public UIShipHelper fourth_friends_object;
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}
	/// <summary>
	/// Example: two users fill the first and second slots and clear the third and fourth. An empty
	/// list clears all four, and entries past the fourth are ignored.
	/// </summary>
	public void OpenView(List<UserObject> userList) 
	{
        if (userList.Count >= 1)
        {
            first_friends_object.PUserObject = userList[0];
        }
        if (userList.Count >= 2)
        {
            second_friends_object.PUserObject = userList[1];
        }
        if (userList.Count >= 3)
        {
            third_friends_object.PUserObject = userList[2];
        }
        if (userList.Count >= 4)
        {
            fourth_friends_object.PUserObject = userList[3];
        }

        if (userList.Count <= 0)
        {
            first_friends_object.PUserObject = null;
            second_friends_object.PUserObject = null;
            third_friends_object.PUserObject = null;
            fourth_friends_object.PUserObject = null;
        }
        else if (userList.Count <= 1)
        {
            second_friends_object.PUserObject = null;
            third_friends_object.PUserObject = null;
            fourth_friends_object.PUserObject = null;
        }
        else if (userList.Count <= 2)
        {
            third_friends_object.PUserObject = null;
            fourth_friends_object.PUserObject = null;
        }
        else if (userList.Count <= 3)
        {
            fourth_friends_object.PUserObject = null;
        }
	}
    #region Call back			
    public PririVia.ObjDelegate _OnClickSelectedAllyButtonCallBack;
    /// <summary>
    /// Hands the clicked button's parent object, not the button itself, to the callback; a null
    /// object or one without a parent is ignored.
    /// </summary>
    private void OnClickSelectedAllyButton(GameObject obj)
    {
        if (obj == null || obj.transform.parent == null)
        {
            return;
        }
        if (_OnClickSelectedAllyButtonCallBack!=null)
        {
            _OnClickSelectedAllyButtonCallBack(obj.transform.parent.gameObject);
        }
    }
    public PririVia.ObjDelegate _OnClickCloseButtonCallBack;
    /// <summary>
    /// Passes the clicked object straight through; nothing happens while no callback is assigned.
    /// </summary>
    private void OnClickCloseButton(GameObject obj)
    {
        if (_OnClickCloseButtonCallBack != null)
        {
            _OnClickCloseButtonCallBack(obj);
        }
    }
    #endregion
}
