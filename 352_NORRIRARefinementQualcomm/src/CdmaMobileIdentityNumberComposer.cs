using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Composer for CDMA Mobile Station ID
    /// </summary>
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerDependency(MessageIdentity.QualcommStatus)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class CdmaMobileIdentityNumberComposer : Shared.CdmaMobileIdentityNumberComposer
    {
        /// <summary>
        /// Sits between MIN1 and MIN2 so the two numbers stay apart in the composed value; changing
        /// it changes every composed string.
        /// </summary>
        private const string MinSeparator = "<separator>";

        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaMobileIdentityNumberComposer" /> class.
        /// </summary>
        public CdmaMobileIdentityNumberComposer() { }

        /// <summary>
        /// Define implementation for Activate method.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Handles both status message types and keeps the base class task among the choices.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommStatusResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommStatus),
                    OnQualcommStatusResponse),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                    OnQualcommStatusSnapshotResponse),
                BaseComposerTask);
        }

        /// <summary>
        /// Define implementation for CreateDefault method.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaMobileIdentityNumberComposer();
        }

        #region Handlers

        /// <summary>
        /// Last phone state that counted, starting at the enum default. Only the states in the
        /// switch below update it. So Acquisition → Traffic emits a value, but Traffic → Idle →
        /// Traffic emits nothing the second time, because Idle never replaces the remembered
        /// Traffic.
        /// </summary>
        private NORRIRA.Business.CdmaPhoneStateValue oldPhoneStateValue;

        private void OnQualcommStatusResponse(QualcommStatusResponse msg)
        {
            // Nothing is emitted when decoding fails or the optional part is absent.
            if (msg.TryDecodeMessage() && msg.OptionalContents != null)
            {
                UInt32 tmp = msg.OptionalContents.MIN1_CDMA;
                ushort tmpMin2 = msg.OptionalContents.MIN2_CDMA;
                // Invariant culture keeps the digits free of locale formatting. For example, MIN1
                // 123 and MIN2 45 give "123", then the separator, then "45".
                var someString = tmp.ToString(CultureInfo.InvariantCulture)
                                 + MinSeparator
                                 + tmpMin2.ToString(CultureInfo.InvariantCulture);

                CreateIfChanged(msg.UtcTime, someString);
            }
        }


        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // If we have no valid info about the radio technology, no further action is needed.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology) == false)
            {
                return;
            }

            // No further action is needed, CDMA1x is not the active radio technology.
            if (LatestRadioTechnology.Value != RadioTechnology.CDMA1X)
            {
                return;
            }

            // If we have no valid info about the Cdma Phone State, no further action is needed.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestCdmaPhoneState) == false)
            {
                return;
            }

            // If there is no change in the state, no further action is needed.
            if (oldPhoneStateValue == LatestCdmaPhoneState.Value)
            {
                return;
            }

            // Since the state has changed, we remember what it is before we check our exit conditions.
            CdmaPhoneStateValue newPhoneStateValue = LatestCdmaPhoneState.Value;

            // If the state is within a call or a call attempt, we can create new data, and change remembered state.
            switch (newPhoneStateValue)
            {
                // A call, an origination attempt or a page response all mark the value as out of
                // context at this time.
                case CdmaPhoneStateValue.Traffic:
                case CdmaPhoneStateValue.MobileStationOriginationAttempt:
                case CdmaPhoneStateValue.MobileStationPageRespond:
                    CreateOutOfContext(msg.UtcTime);
                    this.oldPhoneStateValue = LatestCdmaPhoneState.Value;
                    break;

                // No data is created, but save the state as it may lead to a state change.
                case CdmaPhoneStateValue.Acquisition:
                    // Acquisition is remembered without emitting, so a following call state counts
                    // as a change.
                    this.oldPhoneStateValue = LatestCdmaPhoneState.Value;
                    break;
            }
        }
        #endregion
    }
}
