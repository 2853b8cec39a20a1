/*
 * Groups the integer codes the engine uses for mouse buttons, keys, gesture modes and gesture
 * directions. Each set is held as constants on its own class, so callers compare plain ints.
 */
namespace FireEngine
{
    // 鼠标按下类型
    public class MouseButtonType
    {
        // 左键
        public const int MBT_LEFT = 0;
        // 右键
        public const int MBT_RIGHT = 1;
        // 中键
        public const int MBT_MIDDLE = 2;
    }

    public class GKeyCode
    {
        public const int GK_NONE = 0;               // 未定义
        public const int GK_ESC = 1;                // ESC
        public const int GK_ENTER = 2;              // ENTER
    }

    public class GestureMode
    {
        public const int GM_NONE = 0;               // 未定义
        public const int GM_SLIDE = 1;              // 滑动
        public const int GM_SCALE = 2;              // 缩放
    }

    // 滑动手势的方向
    public class SlideGestureDir
    {
        /// <summary>
        /// These values overlap with ScaleGestureDir, since both sets use 0. A direction value can
        /// only be read once you know which class it belongs to.
        /// </summary>
        public const int SGD_UP      = 0;           // 上
        public const int SGD_DOWN    = 1;           // 下
        public const int SGD_LEFT    = 2;           // 左
        public const int SGD_RIGHT   = 3;           // 右
    }

    // 缩放手势的方向
    public class ScaleGestureDir
    {
        public const int SGD_NONE    = 0;
        public const int SGD_ZOOM_OUT= 1;           // 放大 
        /// <summary>
        /// Zoom out and zoom in are +1 and -1 around SGD_NONE at 0, so the sign alone tells them
        /// apart.
        /// </summary>
        public const int SGD_ZOOM_IN = -1;          // 缩小
    }
}
