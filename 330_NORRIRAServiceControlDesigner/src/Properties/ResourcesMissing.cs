namespace NORRIRA.ServiceControl.Designer.Properties {

    // Members the code reads that the generated class lacked; their texts (written from the names and their use) are in Resources.resx.
    internal partial class Resources {

        internal static string ChangeConfiguration {
            get { return ResourceManager.GetString("ChangeConfiguration", resourceCulture); }
        }

        internal static string ChangedFailureActionTitle {
            get { return ResourceManager.GetString("ChangedFailureActionTitle", resourceCulture); }
        }

        internal static string ChangeLabel {
            get { return ResourceManager.GetString("ChangeLabel", resourceCulture); }
        }

        internal static string DesignSurfaceDiedException {
            get { return ResourceManager.GetString("DesignSurfaceDiedException", resourceCulture); }
        }

        internal static string FailureActionDescription {
            get { return ResourceManager.GetString("FailureActionDescription", resourceCulture); }
        }

        internal static string TimePending {
            get { return ResourceManager.GetString("TimePending", resourceCulture); }
        }

        internal static string UnableToCastService {
            get { return ResourceManager.GetString("UnableToCastService", resourceCulture); }
        }

        internal static string Warning {
            get { return ResourceManager.GetString("Warning", resourceCulture); }
        }

        internal static string WorkflowChanged {
            get { return ResourceManager.GetString("WorkflowChanged", resourceCulture); }
        }

        internal static string WorkflowID {
            get { return ResourceManager.GetString("WorkflowID", resourceCulture); }
        }

        internal static string DialogTitle {
            get { return ResourceManager.GetString("DialogTitle", resourceCulture); }
        }

        internal static string ErrorMessagePopup {
            get { return ResourceManager.GetString("ErrorMessagePopup", resourceCulture); }
        }

        internal static string FailedSchemaValidation {
            get { return ResourceManager.GetString("FailedSchemaValidation", resourceCulture); }
        }

        internal static string ScriptNotCorrectFormat {
            get { return ResourceManager.GetString("ScriptNotCorrectFormat", resourceCulture); }
        }
    }
}

namespace NORRIRA.ServiceControl.Designer
{
    using NORRIRA.ServiceControl.Designer.Properties;

    // The status texts of the service provider status view; their texts are in Resources.resx.
    internal static class Strings
    {
        internal static string StatusIdle
        {
            get { return Resources.ResourceManager.GetString("StatusIdle", Resources.Culture); }
        }

        internal static string StatusWorkPercentageElapsed
        {
            get { return Resources.ResourceManager.GetString("StatusWorkPercentageElapsed", Resources.Culture); }
        }

        internal static string StatusWorkSucceededAbortedFailed
        {
            get { return Resources.ResourceManager.GetString("StatusWorkSucceededAbortedFailed", Resources.Culture); }
        }
    }
}
