using UnityEngine;

namespace FireGui
{
	/// <summary>
	/// Base of the frame controls (button, label, editbox, image ...). It finds the control's
	/// UILabel for its text and routes NGUI events of the control's object to the registered
	/// handlers. Left and right clicks are told apart by NGUI's touch id (-1 left, -2 right).
	/// </summary>
	public class FireWidget : FireWindow
	{
		/// <summary>
		/// Receives the link of a clicked [url=...] in a control's label.
		/// </summary>
		public static HyperlinkDelegate HyperlinkClick = null;

		/// <summary>
		/// Caller data carried by the control, e.g. the item of a grid cell.
		/// </summary>
		public object Data = null;

		protected UILabel mLabel;
		protected _VoidDelegate mOnSubmit;
		protected _StringDelegate mOnInput;

		private _VoidDelegate mOnClick;
		private _GameObjectDelegate mOnClickParam;
		private _VoidDelegate mOnLeftClick;
		private _VoidDelegate mOnRightClick;
		private _VoidDelegate mOnLeftDrag;
		private _VoidDelegate mOnLeftDrop;
		private bool mClickBound = false;

		public FireWidget(GameObject obj) : base(obj)
		{
			mLabel = GetComponentInChild<UILabel>();
		}

		/// <summary>
		/// The first T on the control's object or its children, null when there is none.
		/// </summary>
		public T GetComponentInChild<T>() where T : Component
		{
			if (mGameObject == null)
			{
				return null;
			}
			return mGameObject.GetComponentInChildren<T>(true);
		}

		/// <summary>
		/// The label text; empty when the control has no label.
		/// </summary>
		public string Text
		{
			get { return GetText(); }
			set { SetText(value); }
		}

		public virtual string GetText()
		{
			if (mLabel != null)
			{
				return mLabel.text;
			}
			return string.Empty;
		}

		public virtual void SetText(string text)
		{
			if (mLabel != null)
			{
				mLabel.text = text;
			}
		}

		public void SetColor(Color color)
		{
			if (mLabel != null)
			{
				mLabel.color = color;
			}
		}

		/// <summary>
		/// A disabled control takes no touches (its collider is off).
		/// </summary>
		public void SetEnable(bool enable)
		{
			if (mGameObject == null)
			{
				return;
			}
			Collider c = mGameObject.GetComponent<Collider>();
			if (c != null)
			{
				c.enabled = enable;
			}
		}

		/// <summary>
		/// Handlers chain: each one registered runs on every click.
		/// </summary>
		public void RegClickHandler(_VoidDelegate handler)
		{
			mOnClick += handler;
			BindClick();
		}

		public void RegClickHandlerParam(_GameObjectDelegate handler)
		{
			mOnClickParam += handler;
			BindClick();
		}

		public void RegLeftClickHandler(_VoidDelegate handler)
		{
			mOnLeftClick += handler;
			BindClick();
		}

		public void RegRightClickHandler(_VoidDelegate handler)
		{
			mOnRightClick += handler;
			BindClick();
		}

		public void RegLeftDragHandler(_VoidDelegate handler)
		{
			if (mGameObject == null)
			{
				return;
			}
			mOnLeftDrag += handler;
			UIEventListener.Get(mGameObject).onDrag = OnDrag;
		}

		public void RegLeftDropHandler(_VoidDelegate handler)
		{
			if (mGameObject == null)
			{
				return;
			}
			mOnLeftDrop += handler;
			UIEventListener.Get(mGameObject).onDrop = OnDrop;
		}

		public virtual void RegSubmitHandler(_VoidDelegate handler)
		{
			if (mGameObject == null)
			{
				return;
			}
			UIEventListener.Get(mGameObject).onSubmit = OnSubmit;
			mOnSubmit += handler;
		}

		/// <summary>
		/// Input handlers get the control's text when it is submitted.
		/// </summary>
		public virtual void RegInputHandler(_StringDelegate handler)
		{
			mOnInput += handler;
		}

		protected void OnSubmit(GameObject go)
		{
			if (mOnSubmit != null)
			{
				mOnSubmit();
			}
			if (mOnInput != null)
			{
				mOnInput(GetText());
			}
		}

		private void BindClick()
		{
			if (mClickBound || mGameObject == null)
			{
				return;
			}
			UIEventListener.Get(mGameObject).onClick = OnClick;
			mClickBound = true;
		}

		private void OnClick(GameObject go)
		{
			if (HyperlinkClick != null && mLabel != null)
			{
				string url = GetUrl(mLabel.text);
				if (!string.IsNullOrEmpty(url))
				{
					HyperlinkClick(url);
				}
			}

			if (mOnClick != null)
			{
				mOnClick();
			}
			if (mOnClickParam != null)
			{
				mOnClickParam(go);
			}

			int touchID = UICamera.currentTouchID;
			if (touchID == -1 && mOnLeftClick != null)
			{
				mOnLeftClick();
			}
			else if (touchID == -2 && mOnRightClick != null)
			{
				mOnRightClick();
			}
		}

		/// <summary>
		/// The link of the first [url=link]...[/url] in an NGUI label text, or null.
		/// </summary>
		private static string GetUrl(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			int start = text.IndexOf("[url=");
			if (start < 0)
			{
				return null;
			}
			start += 5;
			int end = text.IndexOf(']', start);
			if (end < 0)
			{
				return null;
			}
			return text.Substring(start, end - start);
		}

		private void OnDrag(GameObject go, Vector2 delta)
		{
			if (UICamera.currentTouchID == -1 && mOnLeftDrag != null)
			{
				mOnLeftDrag();
			}
		}

		private void OnDrop(GameObject go, GameObject dragged)
		{
			if (UICamera.currentTouchID == -1 && mOnLeftDrop != null)
			{
				mOnLeftDrop();
			}
		}
	}
}
