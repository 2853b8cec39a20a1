/*
 * Plain serializable containers that XmlSerializer fills from a stage dialog file: a wrapper
 * holding an array of dialogue entries.
 */
using System;
using System.Xml.Serialization;

[Serializable]
public class BattleStoryWrap
{
    public BattleStoryItem[] StoryList;
}
[Serializable]
public class BattleStoryItem
{
    public int ItemId;
    public int NextId;
    public int BeginOrEnd;
    public int NpcIconId;
    public string NpcName;
    public int MaintainTime;
    public string Talk;
}
