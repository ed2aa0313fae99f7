/*
 * Names the EMM states as an enum whose members take implicit values in declaration order, from
 * EmmNull as 0 to EmmWaitForEsmResponse as 20.
 */
namespace NORRIRA.Decoder.Messages.Altair.Enums
{
    /// <summary>
    /// EMM state.
    /// </summary>
    public enum EmmStatus
    {
        EmmNull,
        EmmDeregisteredNormalService,
        EmmDeregisteredLimitedService,
        EmmDeregisteredAttemptingToAttach,
        EmmDeregisteredPlmnSearch,
        EmmDeregisteredNoImsi,
        EmmDeregisteredAttachNeeded,
        EmmDeregisteredNoCellAvailable,
        EmmRegisteredInitiated,
        EmmRegisteredNormalService,
        EmmRegisteredAttemptingToUpdate,
        EmmRegisteredLimitedService,
        EmmRegisteredPlmnSearch,
        EmmRegisteredUpdateNeeded,
        EmmRegisteredNoCellAvailable,
        EmmRegisteredAttemptingToUpdateMm,
        EmmRegisteredImsiDetachInitiated,
        EmmDeregisteredInitiated,
        EmmTrackingAreaUpdatingInitiated,
        EmmServiceRequestInitiated,
        /// <summary>
        /// Values are positional, so inserting or reordering a member renumbers every member after
        /// it; new states belong at the end.
        /// </summary>
        EmmWaitForEsmResponse
    }
}
