/*
 * Bridges to the MiniJSON encoder and decoder and wraps decoded values for typed access. The
 * extension methods forward to MiniJSON and cast with as, so a decoded value of the wrong type
 * yields null instead of throwing. MiniJsonData holds one decoded value: indexers step into
 * objects or arrays, and explicit casts convert the value through System.Convert.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public static class MiniJsonExtensions
{
	public static string toJson( this Hashtable obj )
	{
		return MiniJSON.jsonEncode( obj );
	}

	
	public static string toJson( this Dictionary<string,string> obj )
	{
		return MiniJSON.jsonEncode( obj );
	}
	

	public static ArrayList arrayListFromJson( this string json )
	{
		return MiniJSON.jsonDecode( json ) as ArrayList;
	}
	

	public static Hashtable hashtableFromJson( this string json )
	{
		return MiniJSON.jsonDecode( json ) as Hashtable;
	}
}

public class MiniJsonData {
    public object mData;

    public MiniJsonData(object obj) {
        mData = obj;
    }
    
	public MiniJsonData this[string prop_name] {
		get {
            // A direct cast, so indexing a value that is not a Hashtable throws, while a missing
            // key returns null.
            Hashtable data = (Hashtable)mData;
            if (!data.ContainsKey(prop_name)){
                return null;
            }
            object val = data[prop_name];
            return new MiniJsonData(val);
        }
    }
    
	public MiniJsonData this[int index] {
        get {
            // A direct cast plus list indexing, so a non-array value or an index out of range
            // throws.
            ArrayList list = (ArrayList)mData;
            object val = list[index];
            return new MiniJsonData(val);
        }
    }
    
    public static MiniJsonData Wrap(object obj)
    {
        // Unlike Parse, a null value gives a null wrapper, so callers can test for absence.
        if (obj == null){
            return null;
        }
        else{
            return new MiniJsonData(obj);
        }
    }

    public static MiniJsonData Parse(string content)
    {
        object obj = MiniJSON.jsonDecode(content);
        // Always returns a wrapper, even when decoding produced null.
        return new MiniJsonData(obj);
    }

    public override string ToString()
    {
        return Convert.ToString(mData);
    }

    public static explicit operator bool(MiniJsonData mjd)
    {
        // Goes through Convert, so a null value gives false and numeric strings are parsed; for
        // example, a value of "12" cast to int gives 12.
        return Convert.ToBoolean(mjd.mData);
    }

    public static explicit operator int(MiniJsonData mjd)
    {
        return Convert.ToInt32(mjd.mData);
    }

    public static explicit operator float(MiniJsonData mjd)
    {
        return Convert.ToSingle(mjd.mData);
    }

    public static explicit operator double(MiniJsonData mjd)
    {
        return Convert.ToDouble(mjd.mData);
    }

    public static explicit operator string(MiniJsonData mjd)
    {
        return Convert.ToString(mjd.mData);
    }

    public static explicit operator Hashtable(MiniJsonData mjd)
    {
        return (Hashtable)mjd.mData;
    }

    public static explicit operator ArrayList(MiniJsonData mjd)
    {
        return (ArrayList)mjd.mData;
    }
}
