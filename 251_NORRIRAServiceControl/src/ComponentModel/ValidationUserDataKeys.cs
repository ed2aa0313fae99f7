namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// Keys of the user data that <see cref="ActivityValidatorBase"/> puts on a validation error:
    /// the object that failed and the name of its property.
    /// </summary>
    internal static class ExtendedEnterpriseLibraryValidator
    {
        public const string UD_SOURCE_PROP = ActivityValidatorBase.ValidationObject;
        public const string UD_SOURCE_TAG = ActivityValidatorBase.ValidationKey;
    }

    /// <summary>
    /// The user data key of a validation error that holds the failing property's name.
    /// </summary>
    internal static class ResourceNames
    {
        public const string ResName = ActivityValidatorBase.ValidationKey;
    }
}
