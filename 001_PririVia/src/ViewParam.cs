/*
 * Bundles the arguments passed when a view opens. It holds a target view name and general-purpose
 * int, string, GameObject, object and bool slots, plus several callback delegates, none with a
 * fixed meaning in this class. The string slots default to empty, both bool slots default to true,
 * and hide3DScene defaults to false.
 */
using UnityEngine;


/// <summary>
/// 界面打开的参数
/// </summary>
public class ViewParam
{
    /// <summary>
    /// 相应的界面名称
    /// </summary>
    public string viewName = string.Empty;

    public int intVal1;
    public int intVal2;

    public string strVal = string.Empty;
    public string strVal1 = string.Empty;
    public string strVal2 = string.Empty;
    public string strVal3 = string.Empty;
    public string strVal4 = string.Empty;
    public string strVal5 = string.Empty;

    public GameObject objVal2;

    public object objVal;

    public object objVal1;

    public object objVal3;

    public object objVal4;

    public object objVal5;

    public string strUIName = string.Empty;

    public bool boolVal = true;

    public bool boolVal1 = true;

    public bool hide3DScene = false;

    public PririVia.ObjDelegate voidCallBack;

    public PririVia.DataReturnStringCallback callBack;

    public PririVia.DataReturnObjectCallback returnObjCallBack;

    public PririVia.DataReturnObjectsCallback returnObjsCallBack;

    public PririVia.DataReturnObjectsCallback callsBack;

}
