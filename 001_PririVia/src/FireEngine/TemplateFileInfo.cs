/*
 * Holds four public string fields describing one file and carries no logic.
 */
using UnityEngine;

namespace FireEngine
{    
	public class TemplateFileInfo
	{
        public string path;
        public string version;
        public string md5;
		public string mFileSize;
	}
}
