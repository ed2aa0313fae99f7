/*
 * Turns decoded DATANG_CC_STATE messages into the shared call control state. OnActivate adds a
 * receiver for that message beside the base composer task. Each message that decodes and carries
 * an optional CC state has its raw ModuleState cast to the private CcState enum, which a switch
 * then maps case by case to a CallControlStateValue. A recognised value goes with the message time
 * to CreateIfChanged. Any other number goes to CreateOutOfContext with only that time.
 */
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Datang
{
    /// <summary>
    /// Call Control State Composer, Composer the CC state.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DatangRefinementManager)]
    [ComposerDependency(MessageIdentity.DATANG_CC_STATE)]
    public class CallControlStateComposer : Shared.CallControlStateComposer
    {
        #region Private enumerator

        /// <summary>
        /// This enum is used to carry the reported CC state value.
        /// </summary>
        private enum CcState
        {
            /// <summary>
            /// These numbers are the raw ModuleState values as they arrive, and the cast in
            /// OnDatangCcStateMessage relies on them matching. A number with no member here, such
            /// as 197 or 205, reaches the default branch of the switch.
            /// </summary>
            CcNull = 192,
            CcMmConnPending = 194,
            CcCallInitiated = 193,
            CcMoCallProceeding = 195,
            CcCallDelivered = 196,
            CcCallPresent = 198,
            CcCallReceived = 199,
            CcConnectReq = 200,
            CcMtConfirmed = 201,
            CcActive = 202,
            CcDiscReq = 203,
            CcDiscInd = 204,
            CcReleaseReq = 211,
        };
        #endregion

        #region Protected methods

        /// <summary>
        /// To activate the call control state composer.
        /// </summary>
        /// <returns>
        /// Returns the call control state composer task.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Choice keeps the base composer task's receivers active alongside this one. The
            // predicate narrows DatangCcState objects to the DATANG_CC_STATE identity before the
            // handler runs.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangCcState>(
                            msg => msg.IsMessage(MessageIdentity.DATANG_CC_STATE),
                            OnDatangCcStateMessage)
                );
        }

        /// <summary>
        /// To create call control state composer instance.
        /// </summary>
        /// <returns>
        /// Returns the composer instance.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new CallControlStateComposer();
        }
        #endregion

        #region private methods
        /// <summary>
        /// To handle the DatangCcState message.
        /// </summary>
        /// <param name="msg">
        /// Takes the DatangCcState message as input.
        /// </param>
        private void OnDatangCcStateMessage(DatangCcState msg)
        {
            // A message that fails to decode is dropped with no state update and no out-of-context
            // call.
            if (false == msg.TryDecodeMessage())
            {
                return;
            }

            var ccStateOptions = msg.parameters;

            // The CC state is optional in the decoded parameters. When it is absent, the message
            // is ignored rather than treated as out of context.
            if (null == ccStateOptions.OptionalCcState)
            {
                return;
            }

            // The cast does no range check. An undeclared number stays as a plain integer in the
            // enum and falls to the default case.
            UpdateCcStateFromDatang(
                (CcState)ccStateOptions.OptionalCcState.ModuleState, msg.UtcTime);

        }

        /// <summary>
        /// To update the CC state. 
        /// </summary>
        /// <param name="datangCcState">
        /// Takes the datangCcState value as input.
        /// </param>
        /// <param name="utcTime">
        /// Takes the utcTime value as input.
        /// </param>
        private void UpdateCcStateFromDatang(
                        CcState datangCcState, UtcTime utcTime)
        {
            // validState starts true, and only the default branch clears it. derivedState is a
            // byte, which lets every case, including the Shared-qualified release value, store
            // into one variable before the final cast.
            bool validState = true;
            byte derivedState = 0;

            // Example: a ModuleState of 202 casts to CcActive, stores CC_ACTIVE and reaches
            // CreateIfChanged, while 192 becomes CC_NULL and 197 ends in CreateOutOfContext.
            switch (datangCcState)
            {
                case CcState.CcCallReceived:
                    derivedState = (byte)CallControlStateValue.CC_CALL_RECEIVED;
                    break;

                case CcState.CcNull:
                    derivedState = (byte)CallControlStateValue.CC_NULL;
                    break;

                case CcState.CcMmConnPending:
                    derivedState = (byte)CallControlStateValue.CC_MM_CONN_PENDING;
                    break;

                case CcState.CcCallInitiated:
                    derivedState = (byte)CallControlStateValue.CC_CALL_INITIATED;
                    break;

                case CcState.CcMoCallProceeding:
                    derivedState = (byte)CallControlStateValue.CC_MO_CALL_PROCEEDING;
                    break;

                case CcState.CcCallPresent:
                    derivedState = (byte)CallControlStateValue.CC_CALL_PRESENT;
                    break;

                case CcState.CcMtConfirmed:
                    derivedState = (byte)CallControlStateValue.CC_MT_CONFIRMED;
                    break;

                case CcState.CcConnectReq:
                    derivedState = (byte)CallControlStateValue.CC_CONNECT_REQ;
                    break;

                case CcState.CcActive:
                    derivedState = (byte)CallControlStateValue.CC_ACTIVE;
                    break;

                case CcState.CcDiscReq:
                    derivedState = (byte)CallControlStateValue.CC_DISC_REQ;
                    break;

                case CcState.CcDiscInd:
                    derivedState = (byte)CallControlStateValue.CC_DISC_IND;
                    break;

                case CcState.CcCallDelivered:
                    derivedState = (byte)CallControlStateValue.CC_CALL_DELIVERED;
                    break;

                // This case alone takes its value from Shared.CallControlStateValue. It is
                // converted back to CallControlStateValue through the byte at the CreateIfChanged
                // call.
                case CcState.CcReleaseReq:
                    derivedState = (byte)Shared.CallControlStateValue.R99_CC_RELEASE_REQ;
                    break;

                default:
                    {
                        validState = false;
                        break;
                    }
            }

            if (validState == true)
            {
                // The byte is cast back to CallControlStateValue and passed with the message time
                // to the base class method.
                this.CreateIfChanged(
                            utcTime, (CallControlStateValue)derivedState);
            }
            else
            {
                // Unmapped states pass only the time, with no state value.
                this.CreateOutOfContext(
                    utcTime);
            }
        }
        #endregion
    }
}
