/*
 * Plain field container describing one seaport entry, with no behavior.
 */
using UnityEngine;

public class SeaportObject {
	public uint			id;
	public string 		name;
	public string 		desc;
	public uint 		category;
	public uint 		growth_type;
	public float 		growth_value;
	public uint 		art;
}
