namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using Utility.Event.CallControl;
    using Common;

    /// <summary>
    /// Interface assumed by the CallControlEventGenerator when another state needs to
    /// determine the call block type.
    /// </summary>
    internal interface ICallControlBlockingState
    {
        /// <summary>
        /// Retrieves the block type based upon the current        
        /// protocol information (in the context).
        /// </summary>
        CallBlockedType GetBlockType(CallControlEventContext context);
    }
}
