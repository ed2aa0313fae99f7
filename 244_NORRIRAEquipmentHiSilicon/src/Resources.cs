// The texts that the driver's files read from Properties.Resources and that its designers do not hold (written from their
// names; the texts are in Resources.resx).
namespace NORRIRA.Equipment.HiSilicon.Properties
{
    internal partial class Resources
    {
        internal static string ValidationErrors
        {
            get { return ResourceManager.GetString("ValidationErrors", resourceCulture); }
        }

        internal static string UeCommand
        {
            get { return ResourceManager.GetString("UeCommand", resourceCulture); }
        }

        internal static string UeMessage
        {
            get { return ResourceManager.GetString("UeMessage", resourceCulture); }
        }

        internal static string UserPlaneMessage
        {
            get { return ResourceManager.GetString("UserPlaneMessage", resourceCulture); }
        }

        internal static string AnswerExecuter_GEN_001
        {
            get { return ResourceManager.GetString("AnswerExecuter_GEN_001", resourceCulture); }
        }

        internal static string HiSiliconServiceExecuterBase_GEN_001
        {
            get { return ResourceManager.GetString("HiSiliconServiceExecuterBase_GEN_001", resourceCulture); }
        }

        internal static string IdentityEmptyNotAllowed
        {
            get { return ResourceManager.GetString("IdentityEmptyNotAllowed", resourceCulture); }
        }

        internal static string InvalidServiceIdentity
        {
            get { return ResourceManager.GetString("InvalidServiceIdentity", resourceCulture); }
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon.Additions
{
    /// <summary>The band converter's texts (they stood nowhere; written from their names).</summary>
    internal static class Strings
    {
        internal static class Resources
        {
            internal const string BandIndicatorNotSupportedError = "Band {0} is not supported by HiSilicon.";
        }
    }
}
