namespace NORRIRA.Equipment.Qualcomm.Properties
{
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Runtime.CompilerServices;

    internal partial class Resources
    {
        internal static string WmsCellBroadcastReceiveName
        {
            get
            {
                return ResourceManager.GetString("WmsCellBroadcastReceiveName", resourceCulture);
            }
        }

        internal static string WmsReadName
        {
            get
            {
                return ResourceManager.GetString("WmsReadName", resourceCulture);
            }
        }

        internal static string WmsSetRoutesName
        {
            get
            {
                return ResourceManager.GetString("WmsSetRoutesName", resourceCulture);
            }
        }
    }
}
