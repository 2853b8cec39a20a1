/*
 * On Start, moves this view under the UI root, scales it to 0.8 and centres it; Show drops its
 * argument and ChangeValue only stores and logs a value.
 */
using UnityEngine;

/// <summary>
/// 加载进度条
/// </summary>
public class LoadingViewManager : ViewManagerBase
{
	void Start ()
	{
		transform.parent = UIManager.Instance.uiRoot;
		transform.localScale = new Vector3 (0.8f, 0.8f, 1);//2048x1536
		transform.localPosition = new Vector3 (0f, 0f, transform.localPosition.z);
	}

	public override void Show (ViewParam param = null)
	{
		base.Show (null);

	}

	private int value = 0;

	public void ChangeValue (int val)
	{
		value = val;
		Debug.Log ("changeValue:" + value);
	}

	public override void OnDestroy ()
	{
		
	}
}
