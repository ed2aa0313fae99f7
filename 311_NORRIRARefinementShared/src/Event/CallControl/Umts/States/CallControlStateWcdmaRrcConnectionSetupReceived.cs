using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS CC State WCDMA RRC Connection Setup Received
    /// </summary>
    /// <remarks>3GPP TS 24.008, 5.4.2.1.2, No Sub-state was specified in the table so considered Null</remarks>    
    internal sealed class CallControlStateWcdmaRrcConnectionSetupReceived : CallControlStateBeforeCcSetup
    {
        /// <summary>
        /// Single shared instance for all calls.
        /// </summary>
        private static CallControlStateWcdmaRrcConnectionSetupReceived instance = new CallControlStateWcdmaRrcConnectionSetupReceived();

        /// <summary>
        /// Calls for the change of mode.
        /// A wrong mode does not block the call setup.
        /// </summary>
        public override void OnModeChange(CallControlEventContext context, Mode ie)
        {
            // We don't want to block call setup due to Mode being wrong.
        }

        /// <summary>
        /// Gets block type
        /// </summary>
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            // NoL3Synchronization is the cause for any block raised while waiting for RRC
            // Connection Setup Complete.
            return CallBlockedType.NoL3Synchronization;
        }

        #region Public functions

        /// <summary>
        /// Overriding the OnRrcConnectionSetupComplete function for triggering the callcontrolstatewcdmarrcconnectionsetupcompletereceived.
        /// </summary>
        /// <param name="context">Call Control Context.</param>
        /// <param name="input">Information element with setup complete information.</param>
        public override void OnRrcConnectionSetupComplete(CallControlEventContext context, IIdentifiable input)
        {
            // After Setup Complete, mode changes do block the call, because the next state checks
            // for connected mode.
            context.SetCurrentState(CallControlStateWcdmaRrcConnectionSetupCompleteReceived.Instance, input, true);
        }

        #endregion
      
        /// <summary>
        /// Gets the only instance of the singleton
        /// </summary>
        internal static ICallControlStateUmts Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Prevents creating instances outside the singleton
        /// </summary>
        private CallControlStateWcdmaRrcConnectionSetupReceived()
        {
        }
    }
}
