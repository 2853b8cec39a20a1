/*
 * Defines the data records for a guide sequence. Each GuideItem is one step and points to the
 * steps after it through nextId, nextKeyId and branchId. GuideInfos holds the steps as one
 * [Serializable] array so a serializer can read the whole list. GuideDetail pairs a step with its
 * finished flag, and GuideSpecialButton holds two button-name constants.
 */
using System;
using UnityEngine;

#region Class: GuideItem
[Serializable]
public class GuideItem {
    public int id;
    public int nextId; //默认情况下，下一条byId
    public int nextKeyId; //下一个key所指的Id
    public int branchId; //分支选项Id
    public string command;
    public int sceneId;
    public int forceStep;
    public float fleetPointX;  //fleetpoint的第一点位置X
    public float fleetPointY;
    public string buttonName; //要响应的按钮名字 ，引导结束时,引导的下一条引导指向 结束其他引导型UI的满足条件按钮
    public string buttonNameChild;
    public string specialBtnName; //特殊的Button名称，需要根据特定的条件来寻找的Button
    public int opDirection; //点击的方向是左还是右
    public string notice;
    public int dimType; //界面类型

    public int uiType;
    //ui界面的类型
    //1:主界面，2:界面，3:查看详细菜单，4:编辑菜单，
    //5：选择分支对话框，6：升级对话框，7：兑换对话框，8：商店对话框
    //9:星力值遮罩，10：船舰

    //notice的提示方向
    //1/top，2/bottom，3/left，4/right
    public int showNextButton;
    public int wispDlgOffsetX;
    public int wispDlgOffsetY;
    public int arrowOffsetX;
    public int arrowOffsetY;
    public int preProtocol;
    public int protocol; //需要匹配的协议号 init_guide
    public int clickbuildenable;

    /// <summary>
    /// The empty constructor leaves every field at its default: 0 for numbers and null for strings.
    /// </summary>
    public GuideItem() {
    }
}
#endregion
#region Class: GuideInfos
[Serializable]
public class GuideInfos {
    public GuideItem[] GuideList;
}
#endregion
internal class GuideSpecialButton {
    public const string NormalButton = "normal";
    public const string NullChildButton = "null";
}
internal class GuideDetail {
    public GuideItem item;
    public bool isFinished;
    //用户情况
}
