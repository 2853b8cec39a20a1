using System.Collections.Generic;

namespace FireEngine
{
	/// <summary>
	/// Base of the action components. Each class registers its editable parameters once in a
	/// ParamDictionary shared by all its instances; parameters are read and written as text by name.
	/// </summary>
	public class FireBaseComponent : StringInterface
	{
		private static Dictionary<string, ParamDictionary> msParamDictionaries = new Dictionary<string, ParamDictionary>();

		private string mParamDictionaryName = null;
		private bool mEnable = true;
		private bool mActive = false;

		public bool Enable
		{
			get { return mEnable; }
			set { mEnable = value; }
		}

		public bool Active
		{
			get { return mActive; }
			set { mActive = value; }
		}

		/// <summary>
		/// Ties this instance to the parameter table of the given class name. Returns true only when
		/// the table did not exist yet, so the caller fills it once per class.
		/// </summary>
		protected bool createParamDictionary(string name)
		{
			mParamDictionaryName = name;
			if (msParamDictionaries.ContainsKey(name))
			{
				return false;
			}
			msParamDictionaries.Add(name, new ParamDictionary());
			return true;
		}

		/// <summary>
		/// Null when createParamDictionary was never called.
		/// </summary>
		public ParamDictionary getParamDictionary()
		{
			ParamDictionary dic = null;
			if (mParamDictionaryName != null)
			{
				msParamDictionaries.TryGetValue(mParamDictionaryName, out dic);
			}
			return dic;
		}

		/// <summary>
		/// Returns false when the name is not a registered parameter.
		/// </summary>
		public bool setParameter(string name, string value)
		{
			ParamDictionary dic = getParamDictionary();
			ParamCommand cmd = dic == null ? null : dic.getParamCommand(name);
			if (cmd == null)
			{
				return false;
			}
			cmd.doSet(this, value);
			return true;
		}

		/// <summary>
		/// Empty when the name is not a registered parameter.
		/// </summary>
		public string getParameter(string name)
		{
			ParamDictionary dic = getParamDictionary();
			ParamCommand cmd = dic == null ? null : dic.getParamCommand(name);
			if (cmd == null)
			{
				return string.Empty;
			}
			return cmd.doGet(this);
		}

		public virtual void Update()
		{
		}
	}
}
