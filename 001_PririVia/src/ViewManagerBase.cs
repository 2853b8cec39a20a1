using UnityEngine;
using FireGui;
using PririVia;
using FireEngine;

/// <summary>
/// Base for screens driven by GuiMgr; subclasses override the empty hooks, while Show, OnLoadFrame
/// and DestroyView carry the shared activate, hide and teardown steps.
/// </summary>
public abstract class ViewManagerBase : MonoBehaviour
{
    /// <summary>
    /// 加载级别
    /// </summary>
    public enum ViewLevel
    {
        moduleEnter = 0, /// 模块入口
        functionEnter = 1 ///功能页加载入口，通知而已，为了界面上层关系好看
    }
	
	/// <summary>
    /// 界面相应名字
    /// </summary>
	public string viewName ;

    public string PreViewName; ///上一个界面名称
    public int ViewCreateIndex; ///加载遇到这个界面是需要做什么

    public ViewMode viewMode;

    /// <summary>
    ///加载级别，枚举
    /// </summary>
    public ViewManagerBase.ViewLevel m_ViewLevel = ViewManagerBase.ViewLevel.functionEnter;

    /// <summary>
    /// 对界面数据进行初始化
    /// </summary>
    public virtual void Awake()
    {
           
    }

    /// <summary>
    /// 关闭界面时调用
    /// </summary>
    public virtual void OnDisable()
    {

    }

    /// <summary>
    /// 显示界面，对一些绑定事件的处理
    /// </summary>
    public virtual void Show(ViewParam param = null)
    {
         this.gameObject.SetActive(true);
    }

    /// <summary>
    /// 当加载完场景后执行
    /// </summary>
    public virtual void OnLoadFrame(GameObject go)
    {
         // A freshly loaded frame starts hidden, so nothing appears until Show is called.
         this.gameObject.SetActive(false);
    }

    /// <summary>
    /// 析构界面
    /// </summary>
    virtual public void DestroyView()
    {
        // The handler is reset before the object is destroyed, so its frame no longer points at a
        // destroyed GameObject and reads as unloaded.
        IGuiHandler handle = GuiMgr.Sington().GetGuiHandlerByName(viewName);
        if (handle != null)
        {
            handle.UnBindListener();
            handle.Frame.ResStatus = ResStatus.NONE;
            handle.Frame.GameObject = null;
        }

        // Unity's overloaded equality makes this true once the component is destroyed, which stops
        // a second DestroyView from touching a dead gameObject.
        if (this==null) return;
        if (this.gameObject != null)
        {
            Destroy(this.gameObject);
        }

        // Runs after Destroy so the assets this screen held can be unloaded.
        Resources.UnloadUnusedAssets();
    }
    
	/// <summary>
    /// 隐藏界面
    /// </summary>
    virtual public void HideView()
    {
    }

    /// <summary>
    /// 卸载界面相应事件处理
    /// </summary>
    virtual public void UnBindListener()
    {

    }

	/// <summary>
    /// 界面摧毁时调用
    /// </summary>
    virtual public void OnDestroy()
    {

    }

}
