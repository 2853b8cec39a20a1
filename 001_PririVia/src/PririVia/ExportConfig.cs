/*
 * Holds export settings as string constants, plus two static fields that any code can reassign at
 * run time.
 */
namespace PririVia
{
    public class ExportConfig
    {
        public const string TARGET_PLATFORM_WINDOWS = "Windows";
        public const string TARGET_PLATFORM_MAC = "Mac";
        public const string TARGET_PLATFORM_IOS = "Ios";
        public const string TARGET_PLATFORM_ANDROID = "Android";
        /// <summary>
        /// Starts as the Windows constant. packageType below starts as the manual-package constant.
        /// </summary>
        public static string targetPlatform = TARGET_PLATFORM_WINDOWS;
        public const string PACKAGE_AUTO = "AutoPackage";
        public const string PACKAGE_MANUAL = "ManualPackage";
        public static string packageType = PACKAGE_MANUAL;
        public const string ASSET_ID_PATH = "AssetId";
    }
}
