/*
 * Keeps a CDMA system identifier (SID) output up to date from decoded CDMA signalling. The
 * dispatch task built by BaseComposerTask sends each incoming element or message to one handler.
 * Each of the four message handlers decodes its message and hands the SID to CreateIfChanged.
 * Disconnects, a switch to another radio technology, and origination or termination phone states
 * instead mark the SID out of context. The latest phone state and radio technology are kept in
 * fields and exposed through properties.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// The dependency attributes name the same seven inputs that BaseComposerTask receives.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.FtchInTrafficSystemParameters)]
    [ComposerDependency(MessageIdentity.FtchMobileStationRegistered)]
    [ComposerDependency(MessageIdentity.PchSystemParameters)]
    [ComposerDependency(MessageIdentity.SchSynchChannel)]
    public abstract class CdmaSystemIdComposer : NORRIRA.InformationElement.CdmaSystemIdComposer
    {
        /// <summary>
        /// These hold the last phone-state and radio-technology elements exactly as received,
        /// including null or invalid ones.
        /// </summary>
        private CdmaPhoneState latestCdmaPhoneState;
        private RadioTechnology latestRadioTechnology;

        private const ushort MaxSystemID = ushort.MaxValue;
        private const ushort MinSystemID = 0;

        public CdmaPhoneState LatestCdmaPhoneState
        {
            get
            {
                return this.latestCdmaPhoneState;
            }
            private set
            {
                this.latestCdmaPhoneState = value;
            }
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }
            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        /// <summary>
        /// A new choice task is built on every get, with one receive branch per input identity.
        /// Each handler ends by calling CreateIfChanged, calling CreateOutOfContext, or doing
        /// nothing.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), this.OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<PchSystemParameters>(msg => msg.IsMessage(MessageIdentity.PchSystemParameters), this.OnPchSystemParameters),
                    ComposerTaskBuilder.Receive<SchSynchChannel>(msg => msg.IsMessage(MessageIdentity.SchSynchChannel), this.OnSchSynchChannel),
                    ComposerTaskBuilder.Receive<FtchInTrafficSystemParameters>(msg => msg.IsMessage(MessageIdentity.FtchInTrafficSystemParameters), this.OnFtchInTrafficSystemParameters),
                    ComposerTaskBuilder.Receive<FtchMobileStationRegistered>(msg => msg.IsMessage(MessageIdentity.FtchMobileStationRegistered), this.OnFtchMobileStationRegistered)
                });
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Only a valid technology other than NoService or Cdma marks the SID out of context.
            // Losing service keeps the last SID, and an invalid element only updates the stored
            // value.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && (ie.Value != IdentityRepository.RadioTechnology.NoService && ie.Value != IdentityRepository.RadioTechnology.Cdma))
                this.CreateOutOfContext(ie.UtcTime);
            this.LatestRadioTechnology = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    // A conversation state leaves the SID as it is, origination and termination
                    // mark it out of context, and any other value falls through with no effect.
                    case CdmaPhoneStateValue.ConversationState:
                        break;
                    case CdmaPhoneStateValue.OriginationState:
                    case CdmaPhoneStateValue.TerminationState:
                        this.CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }
            // The element is stored after the check whether or not it was valid.
            this.LatestCdmaPhoneState = ie;
        }

        private void OnPchSystemParameters(PchSystemParameters msg)
        {
            // A message that fails to decode is dropped with no output, so whatever SID was last
            // produced stands.
            if (!msg.TryDecodeMessage())
                return;
            // A SID from 0 to 65535 is widened to int and passed to CreateIfChanged; for example,
            // SID 4145 goes through as 4145. A value above that range is reported out of context.
            if (msg.SID <= ushort.MaxValue)
                this.CreateIfChanged(msg.UtcTime, (int) msg.SID);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnSchSynchChannel(SchSynchChannel msg)
        {
            // This uses the same decode-then-range rule as OnPchSystemParameters.
            if (!msg.TryDecodeMessage())
                return;
            if (msg.SID <= ushort.MaxValue)
                this.CreateIfChanged(msg.UtcTime, (int) msg.SID);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnFtchInTrafficSystemParameters(FtchInTrafficSystemParameters msg)
        {
            // This uses the same decode-then-range rule as OnPchSystemParameters.
            if (!msg.TryDecodeMessage())
                return;
            if (msg.SID <= ushort.MaxValue)
                this.CreateIfChanged(msg.UtcTime, (int) msg.SID);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnFtchMobileStationRegistered(FtchMobileStationRegistered msg)
        {
            // This uses the same decode-then-range rule as OnPchSystemParameters.
            if (!msg.TryDecodeMessage())
                return;
            if (msg.SID <= ushort.MaxValue)
                this.CreateIfChanged(msg.UtcTime, (int) msg.SID);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }
    }
}
