/*
 * Holds installer-wide identifiers, names and web addresses. The two request URLs are built once,
 * during type initialization, from HOST_URL plus a query value.
 */
namespace CustomInstaller.Util
{
    public class GlobalConst
    {
        public const string CHANNEL = "shuziyuangong-rpa";
        public const string ProductId = "ShuziyuangongRpa";
        public const string DisplayName = "数字员工";
        public const string ExeName = "Rpa.exe";
        public const string Install_Dir = "shuziyuangong";
        public static string Install_Banner = "install_shuziyuangong_rpa";
        public static string HOST_URL = "https://api.vendor.example";
        /// <summary>
        /// Static initializers run in textual order, so HOST_URL and Install_Banner are already set
        /// here; later assignments to them do not rebuild this string.
        /// </summary>
        public static string Install_Banner_Url = $"{HOST_URL}/api/app/index/get_banner_list?mark=" + Install_Banner;
        public static string userAgreementUrl = $"{HOST_URL}/api/app/index/get_article?name=user_agreement&channel=" + CHANNEL;

        public const string PKG_URL = "https://downloads.vendor.example/oss/pkg/rpa/shuziyuangong/SetupFiles.zip";
    }
}
