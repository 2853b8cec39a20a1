/*
 * Wraps an NGUI UIGrid whose rows are cloned from a template child. MakeGridItemTemplate must run
 * first to detach and hide the template. MakeItem then clones it under the grid and attaches the
 * caller's data. It also wires the item's drag, drop and click events to forwarders here. Each
 * forwarder passes the item's data to the one handler registered on the grid for that event.
 */
using UnityEngine;
using System.Collections.Generic;

namespace FireGui
{
    public class FireGrid : FireWidget
    {
        public FireGrid(GameObject obj) : base(obj) 
        {
            if (mGridItems == null)
            {
                mGridItems = new List<GridItem>();
            }
            mUIGrid = this.GetComponentInChild<UIGrid>();
        }

        public void MakeGridItemTemplate(string name)
        {
            Transform[] transfrom = mGameObject.GetComponentsInChildren<Transform>(true);
            foreach (Transform t in transfrom)
            {
                if (t.gameObject.name == name)
                {
                    mItemTemplate = t.gameObject;
                    // Detaching and deactivating the template keeps it out of the grid's layout
                    // while it stays usable as a source for clones; with no match, the template
                    // stays unset.
                    mItemTemplate.transform.parent = null;
                    mItemTemplate.SetActive(false);
                    break;
                }
            }

            // Asks the grid to lay out its children again now that the template has left it.
            mUIGrid.repositionNow = true;
        }
   
        public GridItem MakeItem(string name, object data)
        {
            // MakeGridItemTemplate must already have found a template.
            GameObject child = NGUITools.AddChild(GameObject, mItemTemplate);

            GridItem gridItem = new GridItem(child);
            gridItem.Data = data;
            // The item calls these forwarders with its Data, so grid handlers can be registered
            // before or after items exist.
            gridItem.RegLeftDragItemHandler(OnLeftDragItem);
            gridItem.RegLeftDropItemHandler(OnLeftDropItem);
            gridItem.RegRightClickItemHandler(OnRightClickItem);
            gridItem.RegLeftClickItemHandler(OnLeftClickItem);
            mGridItems.Add(gridItem);

            return gridItem;
        }

        public int GetItemCount()
        {
            return mGridItems.Count;
        }

        public GridItem GetItem(int nIndex)
        {
            // Out-of-range indexes, including any index on an empty grid, give null.
            if (nIndex < 0 || nIndex >= mGridItems.Count)
            {
                return null;
            }
            return mGridItems[nIndex];
        }

        public bool RepositionNow
        {
            set
            {
                mUIGrid.repositionNow = value;
            }
        }

        public void RegLeftDropItemHandler(_ObjectDelegate handler)
        {
            // Each grid handler replaces the previous one rather than combining with it.
            mOnLeftDropItem = handler;
        }

        public void RegLeftDragItemHandler(_ObjectDelegate handler)
        {
            mOnLeftDragItem = handler;
        }

        public void RegRightClickItemHandler(_ObjectDelegate handler)
        {
            mOnRightClickItem = handler;
        }

        public void RegLeftClickItemHandler(_ObjectDelegate handler)
        {
            mOnLeftClickItem = handler;
        }

        private void OnLeftDropItem(object data)
        {
            if (mOnLeftDropItem != null)
            {
                mOnLeftDropItem(data);
            }
        }

        private void OnLeftDragItem(object data)
        {
            if (mOnLeftDragItem != null)
            {
                mOnLeftDragItem(data);
            }
        }

        private void OnRightClickItem(object data)
        {
            if (mOnRightClickItem != null)
            {
                mOnRightClickItem(data);
            }
        }

        private void OnLeftClickItem(object data)
        {
            if (mOnLeftClickItem != null)
            {
                mOnLeftClickItem(data);
            }
        }

        override
        public void OnFrameVisibleChg(bool bVisible)
        {
            base.OnFrameVisibleChg(bVisible);
            // Items cloned by MakeItem are not in the frame's list, so the grid passes visibility
            // changes on to them.
            foreach (GridItem gird in mGridItems)
            {
                gird.OnFrameVisibleChg(bVisible);
            }
        }

        private UIGrid mUIGrid;
        private List<GridItem> mGridItems;
        // 满足这个拖拽
        private _ObjectDelegate mOnLeftDragItem;
        private _ObjectDelegate mOnLeftDropItem;
        private _ObjectDelegate mOnRightClickItem;
        private _ObjectDelegate mOnLeftClickItem;
        private GameObject mItemTemplate;
    }
}
