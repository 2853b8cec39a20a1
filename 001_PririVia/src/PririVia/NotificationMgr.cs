/*
 * Loads notification.xml asynchronously into a map from key to localization id. ShowText uses that
 * map to turn a key into an id, takes the text from StringManager, fills in placeholders and shows
 * the result in the UINotification view. The view is opened if needed, and a FireTimer is created
 * on the first display. Until the XML has loaded, keys are passed to StringManager unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using FireEngine;
using UnityEngine;

namespace PririVia
{
    [System.Serializable]
    public class NotificationItem
    {
        /// <summary>
        /// Lookup key used by ShowText.
        /// </summary>
        public string key;
        /// <summary>
        /// Id passed to StringManager in place of the key.
        /// </summary>
        public string id;

    }

    [System.Serializable]
    public class NotificationWrap
    {
        public NotificationItem[] ItemList;
    }

    class NotificationMgr : EventHandler
    {
        private FireTimer mTimer;
        private static NotificationMgr mSington = null;
        public NotificationWrap notificationData;
        private Dictionary<string, NotificationItem> itemDic = new Dictionary<string, NotificationItem>();

        public static NotificationMgr Sington()
        {
            if (mSington == null)
            {
                mSington = new NotificationMgr();
            }

            return mSington;
        }

        public void Init()
        {
            LoadNoticationData();
        }

        /// <summary>
        /// Rebuilt from scratch on every load. Add throws on a duplicate or null key, so keys in
        /// the XML must be unique and present.
        /// </summary>
        private void CreateDataList()
        {
            itemDic.Clear();
            if (notificationData != null && notificationData.ItemList != null)
            {
                for (int i = 0; i < notificationData.ItemList.Length; i++)
                {
                    itemDic.Add(notificationData.ItemList[i].key, notificationData.ItemList[i]);

                }
            }

        }
        private void LoadNoticationData()
        {
            string path = "template/notification/";
            string pathName = FireResMgr.Sington().FileRelativePath;
            // Resolves to FileRelativePath + "template/notification/notification.xml".
            pathName = string.Format("{0}{1}notification.xml", pathName, path);

            WWWFileLoader.LoadWWWFile(pathName, LoadNotificationDataBack, true, null);
        }

        /// <summary>
        /// When bytes is null, notificationData keeps its earlier value, which is null on the first
        /// load. CreateDataList still runs, so the map reflects whatever data is held.
        /// </summary>
        private void LoadNotificationDataBack(byte[] bytes)
        {
            if (bytes != null)
            {
                MemoryStream ms = new MemoryStream(bytes);
                using (StreamReader sr = new StreamReader(ms))
                {
                    XmlSerializer xmlse = new XmlSerializer(typeof(NotificationWrap));
                    XmlTextReader xmlReader = new XmlTextReader(sr);
                    // With no resolver, external DTDs and entities referenced by the XML are not
                    // fetched.
                    xmlReader.XmlResolver = null;
                    notificationData = (NotificationWrap)xmlse.Deserialize(xmlReader);
                    sr.Close();
                    sr.Dispose();
                }
            }
            else
            {
                Debug.LogError("can not load notification data xml file, error 2");
            }

            CreateDataList();
        }

        /// <summary>
        /// Placeholders and values are paired by index. With replaces ["{0}","{1}"] and values
        /// ["5"], "{0}" becomes "5" and "{1}" stays as it is, because values has no second entry.
        /// </summary>
        public void ShowText(string msg, List<string> replaces = null, List<string> values = null)
        {
            msg = GetLocalizationKey(msg);
            msg = StringManager.Sington().GetNotificationContent(msg);
            if (replaces != null && replaces.Count >= 1)
            {
                int i = 0;
                foreach (string replace in replaces)
                {
                    // Empty placeholders are skipped because String.Replace throws on an empty old
                    // value.
                    if (replace != string.Empty && values != null && values.Count > i)
                    {
                        msg = msg.Replace(replace, values[i]);
                    }

                    i++;
                }
            }

            ShowTextContent(msg);
        }

        public void ShowTextContent(string msg_content)
        {
            // The timer is created and started once, on the first display, with TimeIncrease as
            // its callback.
            if (mTimer == null)
            {
                mTimer = new FireTimer();
                mTimer.Start(1f, TimeIncrease);
            }

            if (UINotificationHandler.Sington() == null)
            {
                UIManager.Instance.OpenView(FrameDefine.UINotification);
            }

            // Checked again because the handler exists only if the view is already open or
            // OpenView has just created it.
            if (UINotificationHandler.Sington() != null)
            {
                UINotificationHandler.Sington().SetText(msg_content);
            }
        }

        /// <summary>
        /// Keys that are not in the map are returned unchanged.
        /// </summary>
        private string GetLocalizationKey(string key)
        {
            if (itemDic.ContainsKey(key))
            {
                return itemDic[key].id;
            }

            return key;
        }

        private void TimeIncrease()
        {
            if (UINotificationHandler.Sington() != null)
            {
                UINotificationHandler.Sington().TimeIncrease();
            }
        }

        public void OpenView()
        {
            UIManager.Instance.OpenView(FrameDefine.UINotification);
        }

    }
}
