/*
 * One cell of a FireGrid, wrapping a cloned GameObject that has a sprite and a text. It can show
 * an image from a named atlas, loaded through a FireAtlas it keeps and reuses, and a count shown
 * as text. Each Reg...Item method hooks an internal forwarder into the base widget's parameterless
 * event and adds the caller's handler. The event then reaches that handler with this item's Data.
 */
using UnityEngine;

using FireEngine;

namespace FireGui
{
    public class GridItem : FireWidget
    {
        public GridItem(GameObject obj) : base(obj) 
        {
            mUISprite = this.GetComponentInChild<UISprite>();
            if (null == mUISprite)
            {
                mUISprite = this.GetComponentInChild<UISprite>();
            }
            if (null == mUISprite)
            {
                mUISprite = this.GetComponentInChild<UISprite>();
            }
            if (null == mUISprite)
            {
                mUISprite = this.GetComponentInChild<UISprite>();
            }
        }

        /// <summary>
        /// Clears both the sprite and the text, so the item shows nothing.
        /// </summary>
        public void Reset()
        {
            ClearImage();
            Text = string.Empty;
        }

        public void ClearImage()
        {
            this.mUISprite.atlas = null;
            this.mUISprite.spriteName = string.Empty;
        }

        public void SetImage(string Atlas, string SpriteName)
        {
            // For example, SetImage("Icons", "sword") looks for the atlas named "Icons.prefab".
            Atlas += ".prefab";
            if (mFireAtlas != null)
            {
                if (mFireAtlas.Name == Atlas)
                {
                    // The sprite name is stored first, so that if this atlas is still loading,
                    // OnLoadAtlas applies the newest name when it finishes.
                    mSpriteName = SpriteName;
                    if (mFireAtlas.ResStatus == ResStatus.OK)
                    {
                        mUISprite.atlas = mFireAtlas.UIAtlas;
                        mUISprite.spriteName = SpriteName;
                        mUISprite.MakePixelPerfect();
                    }
                }
                else
                {
                    mSpriteName = SpriteName;
                    // Switching atlases reuses one FireAtlas: it is destroyed, renamed and
                    // reloaded, and the callback set when it was created stays in place.
                    mFireAtlas.Destroy();
                    mFireAtlas.Name = Atlas;
                    mFireAtlas.Load();
                }
            }
            else
            {
                mSpriteName = SpriteName;
                mFireAtlas = new FireEngine.FireAtlas();
                mFireAtlas.LoadCallback = OnLoadAtlas;
                mFireAtlas.Name = Atlas;
                mFireAtlas.Load();
            }      
        }

        public void SetItemCount(int nCount)
        {
            // For example, a count of 12 shows as "12" and zero shows as "0".
            Text = nCount.ToString();
        }

        public void RegLeftDropItemHandler(_ObjectDelegate handler)
        {
            RegLeftDropHandler(OnLeftDropItem);
            // Handlers are combined, so several listeners on one item each receive Data.
            mOnLeftDropItem += handler; 
        }

        public void RegLeftDragItemHandler(_ObjectDelegate handler)
        {
            RegLeftDragHandler(OnLeftDragItem);
            mOnLeftDragItem += handler;
        }

        public void RegRightClickItemHandler(_ObjectDelegate handler)
        {
            RegRightClickHandler(OnRightClickItem); 
            mOnRightClickItem += handler;
        }

        public void RegLeftClickItemHandler(_ObjectDelegate handler)
        {
            RegLeftClickHandler(OnLeftClickItem);
            mOnLeftClickItem += handler;
        }

        private void OnLeftDropItem()
        {
            if (mOnLeftDropItem != null)
            {
                // Data is read when the event fires, so handlers receive its current value.
                mOnLeftDropItem(Data);
            }
        }

        private void OnLeftDragItem()
        {
            if (mOnLeftDragItem != null)
            {
                mOnLeftDragItem(Data);
            }
        }

        private void OnRightClickItem()
        {
            if (mOnRightClickItem != null)
            {
                mOnRightClickItem(Data);
            }
        }

        private void OnLeftClickItem()
        {
            if (mOnLeftClickItem != null)
            {
                mOnLeftClickItem(Data);
            }
        }

        private void OnLoadAtlas()
        {
            mUISprite.atlas = mFireAtlas.UIAtlas;
            mUISprite.spriteName = mSpriteName;
            // Resizes the sprite to its source pixel size once the atlas has arrived.
            mUISprite.MakePixelPerfect();
        }

        private UISprite mUISprite;
        private FireEngine.FireAtlas mFireAtlas;
        private string mSpriteName = string.Empty;
        // 满足这个拖拽
        private _ObjectDelegate mOnLeftDragItem;
        private _ObjectDelegate mOnLeftDropItem;
        private _ObjectDelegate mOnRightClickItem;
        private _ObjectDelegate mOnLeftClickItem;
    }
}
