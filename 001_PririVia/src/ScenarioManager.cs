/*
 * Keeps one scene-wide manager that resolves faction names. Instance creates it on first use, and
 * Awake fills three lookup tables. getNameIndex turns a base faction plus a relative selector into
 * a numeric slot. OnEndLog destroys the object; Unity's null check then reports the field as null,
 * so Instance builds a new manager.
 */
using System.Collections.Generic;
using FireEngine;
using UnityEngine;
using System.Xml.Serialization;

public class ScenarioManager : MonoBehaviour {
	private static ScenarioManager instance;
	
	public static ScenarioManager Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new GameObject().AddComponent<ScenarioManager>();
				instance.name = instance.GetType().Name;		
			}
			
			return instance;
		}
	}
	
	private static Dictionary<string, int> tb;
	private Dictionary<string, string> other = new Dictionary<string, string>();
	private Dictionary<string, string> another = new Dictionary<string, string>();
	private Dictionary<string, int> name_index = new Dictionary<string, int>();

	void Awake() {
		other.Add("saint", "life");
		other.Add("life", "saint");
		other.Add("hell", "saint");
		another.Add("saint", "hell");
		another.Add("life", "hell");
		another.Add("hell", "life");
		
		name_index.Add("saint", 0);
		name_index.Add("life", 1);
		name_index.Add("hell", 2);
	}

	void OnDestroy () {
	}

	/// <summary>
	/// "self" keeps fact, and "other" and "another" look fact up in the tables filled by Awake. Any
	/// other id is taken as a faction name itself. An unknown key makes the dictionary indexer
	/// throw KeyNotFoundException.
	/// </summary>
	private string getFaction(string fact, string id) {
		string result = fact;
		switch(id) {
		case "self":
			result = fact;
			break;
		case "other":
			result = other[fact];
			break;
		case "another":
			result = another[fact];
			break;
		default:
			result = id;
			break;
		}
		return result;
	}
	/// <summary>
	/// Example: ("life", "another") resolves to "hell", which gives 2.
	/// </summary>
	private int getNameIndex(string fact, string id) {
		string faction = getFaction(fact, id);
		int result = name_index[faction];
		return result;
	}
	
	public void Init(string logid)
	{
	}

	public void OnEndLog()
	{
		Destroy(gameObject);
	}
}
