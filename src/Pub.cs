/*
 * Process-wide flags and path templates kept in public static fields with starting values; any
 * code can read or overwrite them, and no locking surrounds them.
 */
namespace Pub
{
    public class Pub
    {
        public static int StartMode = 1;
        public static bool CheckUpdate = true;
        public static bool IfStartApplication = false;
        public static bool NeedReStart = false;
        public static bool NeedRegFile = false;
        public static bool NeedUnZipFile = false;
        public static bool hasError = false;
        public static string TempSavePath = "Update\\{0}";
        public static string TempBackUpPath = "BackUp\\{0}";
    }
}
