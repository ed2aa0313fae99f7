namespace NORRIRA.Core.Properties
{
    /// <summary>
    /// Strings of the synchronization classes, kept with the other resources of the assembly.
    /// </summary>
    internal static class Strings
    {
        internal static string ErrorAddCausality
        {
            get { return Resources.ResourceManager.GetString("ErrorAddCausality", Resources.Culture); }
        }

        internal static string ErrorRemoveCausality
        {
            get { return Resources.ResourceManager.GetString("ErrorRemoveCausality", Resources.Culture); }
        }

        internal static string ErrorUnknown
        {
            get { return Resources.ResourceManager.GetString("ErrorUnknown", Resources.Culture); }
        }

        internal static string FormatCreateQueueName
        {
            get { return Resources.ResourceManager.GetString("FormatCreateQueueName", Resources.Culture); }
        }

        internal static string StringSynchronizerRunTaskInvalidOperationException
        {
            get { return Resources.ResourceManager.GetString("StringSynchronizerRunTaskInvalidOperationException", Resources.Culture); }
        }
    }
}
