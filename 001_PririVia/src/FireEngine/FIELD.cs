/*
 * Pairs a field type tag with the field's value stored as a string.
 */
using UnityEngine;

namespace FireEngine
{
	public class FIELD
	{
		public FIELD_TYPE FieldType;
		public string FieldValueStr;
	}
}
