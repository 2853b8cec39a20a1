using System;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

namespace PririVia
{
    /// <summary>
    /// Shared helpers: safe delegate calls, instancing, map grid and direction maths, the fixed
    /// point packing used by replay events, and small display formats.
    /// </summary>
    public class Global
    {
        /// <summary>Side of one map grid cell in world units (the map is 102 x 102 cells).</summary>
        public const float GRID_SIZE = 5.0f;
        /// <summary>Replay values are stored as fixed point with two decimals.</summary>
        public const float COMPRESS_SCALE = 100.0f;
        /// <summary>Tolerance of IsEqual when the caller gives none.</summary>
        public const float DEFAULT_DEVIATION = 0.001f;
        /// <summary>Number of map directions: 0 up (+z), 1 right (+x), 2 down (-z), 3 left (-x).</summary>
        public const int DIRECTION_NUM = 4;

        #region delegates
        /// <summary>
        /// Calls the delegate when it is set; an exception from the callee is logged and does not
        /// reach the caller.
        /// </summary>
        public static void SafelyInvoke(Delegate func, params object[] args)
        {
            if (func == null)
            {
                return;
            }
            try
            {
                func.DynamicInvoke(args);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                Debug.LogError(e.InnerException != null ? e.InnerException.ToString() : e.ToString());
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
            }
        }

        /// <summary>True when child is already one of the calls in parent's invocation list.</summary>
        public static bool IsChild(Delegate parent, Delegate child)
        {
            if (parent == null || child == null)
            {
                return false;
            }
            foreach (Delegate d in parent.GetInvocationList())
            {
                if (d.Equals(child))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region objects
        public static Object Instantiate(Object original)
        {
            if (original == null)
            {
                Debug.LogError("Global.Instantiate: original is null");
                return null;
            }
            return Object.Instantiate(original);
        }

        /// <summary>For load callbacks that hand the asset over as object; anything but a Unity object gives null.</summary>
        public static Object Instantiate(object original)
        {
            return Instantiate(original as Object);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (original == null)
            {
                Debug.LogError("Global.Instantiate: original is null");
                return null;
            }
            return Object.Instantiate(original, position, rotation);
        }

        public static WWW NewWWW(string url)
        {
            return new WWW(url);
        }

        /// <summary>
        /// Child transform name of an attach node (EnumDef.BuffAttachNodeType); empty for 0 or an
        /// unknown node, which callers treat as the object's root.
        /// </summary>
        public static string GetAttachNodeName(uint node)
        {
            switch ((EnumDef.BuffAttachNodeType)node)
            {
                case EnumDef.BuffAttachNodeType.BUFFATTACHNODETYPE_HEAD: return "HeadAttach";
                case EnumDef.BuffAttachNodeType.BUFFATTACHNODETYPE_BODY: return "BodyAttach";
                case EnumDef.BuffAttachNodeType.BUFFATTACHNODETYPE_CHARWEAPON: return "CharWeaponAttach";
                case EnumDef.BuffAttachNodeType.BUFFATTACHNODETYPE_SHIPWEAPON: return "ShipWeaponAttach";
                case EnumDef.BuffAttachNodeType.BUFFATTACHNODETYPE_FOOT: return "FootAttach";
                case EnumDef.BuffAttachNodeType.BUFFATTACHNODETYPE_WEAPON: return "WeaponAttach";
            }
            return string.Empty;
        }

        /// <summary>Bundle path of the icon of an explorer basic attribute (EnumDef.ShipBasicAttribute).</summary>
        public static string GetExplorerBasicAttributeIcon(uint attributeId)
        {
            if (attributeId == 0)
            {
                return string.Empty;
            }
            return FireEngine.FireResMgr.Sington().GetBundleFileFullPathByName("IconExplorerAttribute" + attributeId);
        }
        #endregion

        #region geometry
        /// <summary>Distance on the sea plane (x and z), ignoring height.</summary>
        public static float GetHorizontalDistance(Vector3 a, Vector3 b)
        {
            float dx = a.x - b.x;
            float dz = a.z - b.z;
            return (float)Math.Sqrt(dx * dx + dz * dz);
        }

        public static bool IsEqual(float a, float b, float deviation = DEFAULT_DEVIATION)
        {
            return Math.Abs(a - b) <= deviation;
        }

        public static bool IsEqual(Vector3 a, Vector3 b, float deviation = DEFAULT_DEVIATION)
        {
            return IsEqual(a.x, b.x, deviation) && IsEqual(a.y, b.y, deviation) && IsEqual(a.z, b.z, deviation);
        }

        /// <summary>Grid cell of a world coordinate.</summary>
        public static int PosToGrid(float pos)
        {
            return (int)Math.Floor(pos / GRID_SIZE);
        }

        /// <summary>World coordinate of a grid cell's centre.</summary>
        public static float GridToPos(int grid)
        {
            return grid * GRID_SIZE + GRID_SIZE * 0.5f;
        }

        /// <summary>Wraps a direction number into 0..3, so 4 is 0 and -1 is 3.</summary>
        public static int AdjustDirection(int dir)
        {
            return ((dir % DIRECTION_NUM) + DIRECTION_NUM) % DIRECTION_NUM;
        }

        public static Vector3 DirEnumToVector(int dir)
        {
            switch (AdjustDirection(dir))
            {
                case 0: return new Vector3(0, 0, 1);
                case 1: return new Vector3(1, 0, 0);
                case 2: return new Vector3(0, 0, -1);
                default: return new Vector3(-1, 0, 0);
            }
        }

        /// <summary>The map direction nearest to a vector on the sea plane.</summary>
        public static int VectorToDirEnum(Vector3 v)
        {
            if (Math.Abs(v.x) > Math.Abs(v.z))
            {
                return v.x > 0 ? 1 : 3;
            }
            return v.z >= 0 ? 0 : 2;
        }

        /// <summary>Turns a direction a quarter turn on the sea plane, to the left or to the right.</summary>
        public static Vector3 ChangeDirection(Vector3 dir, bool left)
        {
            if (left)
            {
                return new Vector3(-dir.z, dir.y, dir.x);
            }
            return new Vector3(dir.z, dir.y, -dir.x);
        }
        #endregion

        #region replay packing
        /// <summary>Signed fixed point, two decimals: -327.68 .. 327.67 (clamped).</summary>
        public static short Compress_short(float value)
        {
            double v = Math.Round(value * COMPRESS_SCALE);
            if (v > short.MaxValue) v = short.MaxValue;
            if (v < short.MinValue) v = short.MinValue;
            return (short)v;
        }

        public static float DeCompress_short(short value)
        {
            return value / COMPRESS_SCALE;
        }

        /// <summary>Unsigned fixed point, two decimals: 0 .. 655.35 (clamped).</summary>
        public static ushort Compress_ushort(float value)
        {
            double v = Math.Round(value * COMPRESS_SCALE);
            if (v > ushort.MaxValue) v = ushort.MaxValue;
            if (v < 0) v = 0;
            return (ushort)v;
        }

        public static float DeCompress_ushort(ushort value)
        {
            return value / COMPRESS_SCALE;
        }

        /// <summary>Colour as four bytes r, g, b, a.</summary>
        public static void Write(BinaryWriter bw, Color color)
        {
            bw.Write(ToByte(color.r));
            bw.Write(ToByte(color.g));
            bw.Write(ToByte(color.b));
            bw.Write(ToByte(color.a));
        }

        public static void Read(BinaryReader br, out Color color)
        {
            float r = br.ReadByte() / 255f;
            float g = br.ReadByte() / 255f;
            float b = br.ReadByte() / 255f;
            float a = br.ReadByte() / 255f;
            color = new Color(r, g, b, a);
        }

        private static byte ToByte(float channel)
        {
            double v = Math.Round(channel * 255.0);
            if (v < 0) v = 0;
            if (v > 255) v = 255;
            return (byte)v;
        }
        #endregion

        #region prices
        /// <summary>
        /// Gold shown for finishing the remaining time of a build at once: one gold for every
        /// started minute, 0 when nothing remains (the server charges the real price).
        /// </summary>
        public static int TimeMonetizationFormula(int remainSeconds)
        {
            if (remainSeconds <= 0)
            {
                return 0;
            }
            return (remainSeconds + 59) / 60;
        }
        #endregion

        #region text
        /// <summary>Seconds as h:mm:ss, for example 3725 gives "1:02:05".</summary>
        public static string TimeToString(long seconds)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            long h = seconds / 3600;
            long m = (seconds % 3600) / 60;
            long s = seconds % 60;
            return string.Format("{0}:{1:D2}:{2:D2}", h, m, s);
        }

        /// <summary>A number with at most two decimals and no trailing zeros: 1.50 gives "1.5".</summary>
        public static string GetFloatString(float value)
        {
            return value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>A ratio as a percentage: 0.125 gives "12.5%".</summary>
        public static string GetPercentageString(float ratio)
        {
            return (ratio * 100f).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "%";
        }
        #endregion
    }
}
