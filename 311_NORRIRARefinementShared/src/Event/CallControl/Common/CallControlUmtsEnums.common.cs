namespace NORRIRA.Refinement.Shared.Event.CallControl.Common
{
    /// <summary>
    /// Cross referencing purpose types between CAIT, L3eps, and L3 types.
    /// </summary>
    [System.CLSCompliant(true)]
    public enum InterSystemhandoverPurposeType : int
    {
        /// <summary>
        /// Null state..
        /// </summary>
        NullState = 0, 

        /// <summary>
        /// System handover.
        /// </summary>
        Handover = 1, 

        /// <summary>
        /// Cell changeover.
        /// </summary>
        CellChangeOrder = 2 ,

        /// <summary>
        /// System handover from EUtran to UTRAN CS Fallback Release 9 feacture CSFB.
        /// </summary>
        ECsfbr9 = 3
    }
}
