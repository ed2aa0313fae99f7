// The LG driver's texts and AT commands (the first commit shipped neither this class nor its .resx): the settings' names,
// descriptions and categories, which its Localized* attributes read, written from their names; the AT commands and their
// responses written from the handlers' names and the response samples in their comments (guesses).
namespace NORRIRA.Equipment.LG.Properties {
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.LG.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string LG_GCRAM_2G {
            get { return ResourceManager.GetString("LG_GCRAM_2G", resourceCulture); }
        }

        internal static string LG_GCRAM_2G3G {
            get { return ResourceManager.GetString("LG_GCRAM_2G3G", resourceCulture); }
        }

        internal static string LG_GCRAM_2G3GLte {
            get { return ResourceManager.GetString("LG_GCRAM_2G3GLte", resourceCulture); }
        }

        internal static string LG_GCRAM_3G {
            get { return ResourceManager.GetString("LG_GCRAM_3G", resourceCulture); }
        }

        internal static string LG_GCRAM_Lte {
            get { return ResourceManager.GetString("LG_GCRAM_Lte", resourceCulture); }
        }

        internal static string NetworkConnectAlreadyConnected {
            get { return ResourceManager.GetString("NetworkConnectAlreadyConnected", resourceCulture); }
        }

        internal static string NetworkConnectFailed {
            get { return ResourceManager.GetString("NetworkConnectFailed", resourceCulture); }
        }

        internal static string ProductListAlgorithmExceptionFormatString {
            get { return ResourceManager.GetString("ProductListAlgorithmExceptionFormatString", resourceCulture); }
        }

        internal static string PsAttachResponseRegex {
            get { return ResourceManager.GetString("PsAttachResponseRegex", resourceCulture); }
        }

        internal static string availRatLgCmdSymbol {
            get { return ResourceManager.GetString("availRatLgCmdSymbol", resourceCulture); }
        }

        internal static string datalockCommand {
            get { return ResourceManager.GetString("datalockCommand", resourceCulture); }
        }

        internal static string discardUnsolicitedResultCodeCommand {
            get { return ResourceManager.GetString("discardUnsolicitedResultCodeCommand", resourceCulture); }
        }

        internal static string disconnectPdpNetwork1Command {
            get { return ResourceManager.GetString("disconnectPdpNetwork1Command", resourceCulture); }
        }

        internal static string gcramLgCmdSymbol {
            get { return ResourceManager.GetString("gcramLgCmdSymbol", resourceCulture); }
        }

        internal static string gprsAtCommand {
            get { return ResourceManager.GetString("gprsAtCommand", resourceCulture); }
        }

        internal static string invalidCurRatResponse {
            get { return ResourceManager.GetString("invalidCurRatResponse", resourceCulture); }
        }

        internal static string lgRatResponse {
            get { return ResourceManager.GetString("lgRatResponse", resourceCulture); }
        }

        internal static string lg_rat_2G {
            get { return ResourceManager.GetString("lg_rat_2G", resourceCulture); }
        }

        internal static string lg_rat_2G3G {
            get { return ResourceManager.GetString("lg_rat_2G3G", resourceCulture); }
        }

        internal static string lg_rat_2G3GLte {
            get { return ResourceManager.GetString("lg_rat_2G3GLte", resourceCulture); }
        }

        internal static string lg_rat_3G {
            get { return ResourceManager.GetString("lg_rat_3G", resourceCulture); }
        }

        internal static string lg_rat_Lte {
            get { return ResourceManager.GetString("lg_rat_Lte", resourceCulture); }
        }

        internal static string loggedErrAtCmdResult {
            get { return ResourceManager.GetString("loggedErrAtCmdResult", resourceCulture); }
        }

        internal static string loggedErrAtCmdText {
            get { return ResourceManager.GetString("loggedErrAtCmdText", resourceCulture); }
        }

        internal static string lteInitCommand {
            get { return ResourceManager.GetString("lteInitCommand", resourceCulture); }
        }

        internal static string msg_activate_port {
            get { return ResourceManager.GetString("msg_activate_port", resourceCulture); }
        }

        internal static string msg_deactivate_port {
            get { return ResourceManager.GetString("msg_deactivate_port", resourceCulture); }
        }

        internal static string msg_is_activated {
            get { return ResourceManager.GetString("msg_is_activated", resourceCulture); }
        }

        internal static string msg_on_dispose {
            get { return ResourceManager.GetString("msg_on_dispose", resourceCulture); }
        }

        internal static string operSelectSetAutomaticCommand {
            get { return ResourceManager.GetString("operSelectSetAutomaticCommand", resourceCulture); }
        }

        internal static string operSelectStatusCommand {
            get { return ResourceManager.GetString("operSelectStatusCommand", resourceCulture); }
        }

        internal static string operSelectStatusResponse {
            get { return ResourceManager.GetString("operSelectStatusResponse", resourceCulture); }
        }

        internal static string pdpContextConnect1Command {
            get { return ResourceManager.GetString("pdpContextConnect1Command", resourceCulture); }
        }

        internal static string radioOffCommand {
            get { return ResourceManager.GetString("radioOffCommand", resourceCulture); }
        }

        internal static string radioOnCommand {
            get { return ResourceManager.GetString("radioOnCommand", resourceCulture); }
        }

        internal static string readOutIpAddressCommand {
            get { return ResourceManager.GetString("readOutIpAddressCommand", resourceCulture); }
        }

        internal static string readOutIpAddressCommandResponse {
            get { return ResourceManager.GetString("readOutIpAddressCommandResponse", resourceCulture); }
        }

        internal static string registerOnNetworkAutomaticallyCommand {
            get { return ResourceManager.GetString("registerOnNetworkAutomaticallyCommand", resourceCulture); }
        }

        internal static string selAvailRatLgCmd {
            get { return ResourceManager.GetString("selAvailRatLgCmd", resourceCulture); }
        }

        internal static string selGetRatCodeForLgCmd {
            get { return ResourceManager.GetString("selGetRatCodeForLgCmd", resourceCulture); }
        }

        internal static string selRatLgCmd {
            get { return ResourceManager.GetString("selRatLgCmd", resourceCulture); }
        }

        internal static string sessionContext {
            get { return ResourceManager.GetString("sessionContext", resourceCulture); }
        }

        internal static string setErrorHelpFormatCommand {
            get { return ResourceManager.GetString("setErrorHelpFormatCommand", resourceCulture); }
        }

        internal static string unsupportedCurRatResponse {
            get { return ResourceManager.GetString("unsupportedCurRatResponse", resourceCulture); }
        }

        internal static string unsupportedSupRatResponse {
            get { return ResourceManager.GetString("unsupportedSupRatResponse", resourceCulture); }
        }
    }
}
