using UnityEngine;

namespace FireGui
{
	/// <summary>
	/// Turns the drag and drop messages NGUI's UICamera sends to a control's object (OnDrag with the
	/// move delta, OnDrop with the dragged object) into delegate calls for FireWidget.
	/// </summary>
	public class FireWidgetDragListener : MonoBehaviour
	{
		public delegate void DragDelegate(GameObject go, Vector2 delta);
		public delegate void DropDelegate(GameObject go, GameObject dragged);

		public DragDelegate onDrag;
		public DropDelegate onDrop;

		public static FireWidgetDragListener Get(GameObject go)
		{
			FireWidgetDragListener listener = go.GetComponent<FireWidgetDragListener>();
			if (listener == null)
			{
				listener = go.AddComponent<FireWidgetDragListener>();
			}
			return listener;
		}

		void OnDrag(Vector2 delta)
		{
			if (enabled && onDrag != null)
			{
				onDrag(gameObject, delta);
			}
		}

		void OnDrop(GameObject dragged)
		{
			if (enabled && onDrop != null)
			{
				onDrop(gameObject, dragged);
			}
		}
	}
}
