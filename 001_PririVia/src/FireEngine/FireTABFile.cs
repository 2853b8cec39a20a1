using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// A tab-separated table: one record a line, fields split by '\t'. Every line is a record (there
	/// is no header line), so a table written by OutPutAllDatas reads back the same. Blank lines
	/// are skipped. Each field keeps its text; its type is EFT_NUM for whole numbers, EFT_FLOAT for
	/// other numbers and EFT_TEXT otherwise.
	/// </summary>
	public class FireTABFile
	{
		private string mName;
		private List<string> mRecords = new List<string>();
		private List<List<FIELD>> mRows = new List<List<FIELD>>();

		public FireTABFile(string name)
		{
			mName = name;
		}

		public string Name
		{
			get { return mName; }
		}

		public int RowsNum
		{
			get { return mRows.Count; }
		}

		/// <summary>
		/// Reads the table from a text file; a missing or unreadable file leaves it empty and
		/// returns false.
		/// </summary>
		public bool OpenFromFile(string path)
		{
			ClearRecords();
			try
			{
				if (!File.Exists(path))
				{
					FireLogger.LogWarning("table file not found: " + path);
					return false;
				}
				Parse(File.ReadAllText(path, Encoding.UTF8));
				return true;
			}
			catch (IOException ex)
			{
				FireLogger.LogException(ex);
				return false;
			}
		}

		public bool OpenFromFile(TextAsset textAsset)
		{
			ClearRecords();
			if (textAsset == null)
			{
				return false;
			}
			Parse(textAsset.text);
			return true;
		}

		public bool OpenFromBytes(byte[] bytes)
		{
			ClearRecords();
			if (bytes == null)
			{
				return false;
			}
			Parse(Encoding.UTF8.GetString(bytes));
			return true;
		}

		public static FireTABFile StaticOpenFromBytes(byte[] bytes)
		{
			FireTABFile file = new FireTABFile(string.Empty);
			file.OpenFromBytes(bytes);
			return file;
		}

		/// <summary>
		/// The fields of row index, or null when there is no such row.
		/// </summary>
		public List<FIELD> GetFieldsByIndex(int index)
		{
			if (index < 0 || index >= mRows.Count)
			{
				return null;
			}
			return mRows[index];
		}

		/// <summary>
		/// The first row whose first field is the number key, or null.
		/// </summary>
		public List<FIELD> GetFieldsByKey(int key)
		{
			string strKey = key.ToString(CultureInfo.InvariantCulture);
			foreach (List<FIELD> row in mRows)
			{
				if (row.Count > 0 && row[0].FieldValueStr.Trim() == strKey)
				{
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// Appends one record given as a tab-separated line.
		/// </summary>
		public void AddRecord(string line)
		{
			if (line == null)
			{
				return;
			}
			line = line.TrimEnd('\r', '\n');
			mRecords.Add(line);
			mRows.Add(SplitFields(line));
		}

		public void ClearRecords()
		{
			mRecords.Clear();
			mRows.Clear();
		}

		/// <summary>
		/// Writes every record, one a line, replacing the file.
		/// </summary>
		public void OutPutAllDatas(string path)
		{
			string dir = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
			{
				Directory.CreateDirectory(dir);
			}
			StringBuilder sb = new StringBuilder();
			foreach (string record in mRecords)
			{
				sb.Append(record);
				sb.Append("\r\n");
			}
			File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
		}

		public void Destroy()
		{
			ClearRecords();
		}

		private void Parse(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			if (text[0] == '\uFEFF')
			{
				text = text.Substring(1);
			}
			foreach (string raw in text.Split('\n'))
			{
				string line = raw.TrimEnd('\r');
				if (line.Trim().Length == 0)
				{
					continue;
				}
				AddRecord(line);
			}
		}

		private static List<FIELD> SplitFields(string line)
		{
			List<FIELD> fields = new List<FIELD>();
			foreach (string value in line.Split('\t'))
			{
				FIELD field = new FIELD();
				field.FieldValueStr = value;
				long l;
				double d;
				if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
				{
					field.FieldType = FIELD_TYPE.EFT_NUM;
				}
				else if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
				{
					field.FieldType = FIELD_TYPE.EFT_FLOAT;
				}
				else
				{
					field.FieldType = FIELD_TYPE.EFT_TEXT;
				}
				fields.Add(field);
			}
			return fields;
		}
	}
}
