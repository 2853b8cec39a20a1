using System;
using System.Collections.Generic;

namespace FireEngine
{
	/// <summary>
	/// Builds a StringInterface from text of this form:
	/// <code>
	/// FireEntityActComponent
	/// {
	///     FireActAnimationComponent
	///     {
	///         TriggerTime = 0.5
	///         Aimname0 = attack
	///     }
	/// }
	/// </code>
	/// A type name opens a block; "name = value" lines set registered parameters; blocks inside an
	/// FireEntityActComponent become its steps. Lines starting with "//" are comments.
	/// </summary>
	public class FireStringInterfaceParser
	{
		private string[] mLines;
		private int mLine;
		private List<string> mErrors;

		/// <summary>
		/// Returns null and appends messages to errors when the text is not valid.
		/// </summary>
		public StringInterface ParseStringInterface(string text, List<string> errors)
		{
			mErrors = errors ?? new List<string>();
			mLines = (text ?? string.Empty).Replace("\r\n", "\n").Split('\n');
			mLine = 0;

			string typeName = NextLine();
			if (typeName == null)
			{
				mErrors.Add("empty text");
				return null;
			}

			StringInterface result = ParseBlock(typeName);
			if (result != null && NextLine() != null)
			{
				mErrors.Add("line " + mLine + ": text after the end of the object");
				return null;
			}
			return result;
		}

		private StringInterface ParseBlock(string typeName)
		{
			int typeLine = mLine;
			Type type = Type.GetType("FireEngine." + typeName) ?? Type.GetType(typeName);
			if (type == null || !typeof(StringInterface).IsAssignableFrom(type) || type.IsAbstract)
			{
				mErrors.Add("line " + typeLine + ": unknown type " + typeName);
				return null;
			}

			if (NextLine() != "{")
			{
				mErrors.Add("line " + mLine + ": '{' expected after " + typeName);
				return null;
			}

			StringInterface obj = Activator.CreateInstance(type) as StringInterface;
			string line;
			while ((line = NextLine()) != null)
			{
				if (line == "}")
				{
					return obj;
				}

				int eq = line.IndexOf('=');
				if (eq > 0)
				{
					string name = line.Substring(0, eq).Trim();
					string value = line.Substring(eq + 1).Trim();
					FireBaseComponent comp = obj as FireBaseComponent;
					if (comp == null || !comp.setParameter(name, value))
					{
						mErrors.Add("line " + mLine + ": " + typeName + " has no parameter " + name);
						return null;
					}
					continue;
				}

				StringInterface child = ParseBlock(line);
				if (child == null)
				{
					return null;
				}
				FireEntityActComponent act = obj as FireEntityActComponent;
				FireActComponent step = child as FireActComponent;
				if (act == null || step == null)
				{
					mErrors.Add("line " + mLine + ": " + typeName + " cannot hold " + line);
					return null;
				}
				act.AddAct(step);
			}

			mErrors.Add("line " + mLine + ": '}' missing for " + typeName);
			return null;
		}

		/// <summary>
		/// The next line that is neither empty nor a comment, trimmed; null at the end.
		/// </summary>
		private string NextLine()
		{
			while (mLine < mLines.Length)
			{
				string line = mLines[mLine++].Trim();
				if (line.Length > 0 && !line.StartsWith("//"))
				{
					return line;
				}
			}
			return null;
		}
	}
}
