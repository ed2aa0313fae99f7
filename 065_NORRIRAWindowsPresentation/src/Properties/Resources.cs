// Written: the texts the message control reads from the part's Resources class and that its designer file lacks (they
// read the same resources, Written/Properties/Resources.resx, under the designer's base name); written from their names.
namespace NORRIRA.Windows.Presentation.EMP.Properties
{
    internal partial class Resources
    {
        internal static string OperationSuccess
        {
            get { return ResourceManager.GetString("OperationSuccess", resourceCulture); }
        }

        internal static string Failed
        {
            get { return ResourceManager.GetString("Failed", resourceCulture); }
        }
    }
}
