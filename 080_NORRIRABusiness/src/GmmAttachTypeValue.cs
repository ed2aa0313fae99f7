namespace NORRIRA.Business
{
    public enum GmmAttachTypeValue
    {
        /// <summary>
        /// Implicit values from zero; None is the default for an unset field.
        /// </summary>
        None,
        GprsAttach,
        GprsAttachWhileImsiAttached,
        CombinedGprsImsiAttach,
        // The name 305's PsAttach uses for no attach type.
        Unknown = None,
    }
}
