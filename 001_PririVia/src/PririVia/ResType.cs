/*
 * Classifies a file name into one of five integer resource kinds by looking for an extension
 * substring, and returns 0 when none matches.
 */
using System;


namespace PririVia 
{
	public class ResType 
	{
		public  static int CONFIG = 1;
		public  static int IMAGE = 2;
		public  static int XML_JSON =3;
		public  static int SOUND = 4;
		public  static int ASSETBUNDLE = 5;
		
		public static int getType(string fileName)
		{
			// The match can be anywhere in the name, and the first hit in this order wins:
			// "a.json.bundle" yields XML_JSON, not ASSETBUNDLE.
			if(fileName.IndexOf(".conf")!=-1)
				return CONFIG;
			if(fileName.IndexOf(".png")!=-1 || fileName.IndexOf(".jpg")!=-1) 
				return IMAGE;
			if(fileName.IndexOf(".xml")!=-1 || fileName.IndexOf(".json")!=-1)
				return XML_JSON;
			if(fileName.IndexOf(".mp3")!=-1)
				return SOUND;
			if(fileName.IndexOf(".bundle")!=-1)
				return ASSETBUNDLE;

			return 0;
		}
	}
}
