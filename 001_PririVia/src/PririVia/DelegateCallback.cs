/*
 * Callback delegate types that hand back a bool, string, one object, an object list, two or three
 * objects, or nothing.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PririVia {
    public delegate void DataReturnBoolCallback(bool state);
    public delegate void DataReturnObjectCallback(object objVal);
    public delegate void DataReturnObjectListCallback(System.Collections.Generic.List<object> objList);
    /// <summary>
    /// Takes three objects, while DataReturnObjectsCallback below takes two.
    /// </summary>
    public delegate void DataReturnObjects1Callback(object objVal1, object objVal2, object objVal3);
    public delegate void DataReturnObjectsCallback(object objVal1, object objVal2);
    public delegate void DataReturnStringCallback(string text);
    public delegate void DataReturnVoidCallback();
}
