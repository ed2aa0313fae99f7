using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Legacy
{
    /// <summary>
    /// Composes the trigger for the HTTP Setup Information IE.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.PdpContextActivationTime)]
    [ComposerDependency(MessageIdentity.KpiStart)]
    [ComposerDependency(MessageIdentity.KpiEnd)]
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(InformationElementIdentity.HttpIPServiceSetupTime)]
    [ComposerDependency(InformationElementIdentity.PdpContextActivationFailure)]
    [ComposerDependency(InformationElementIdentity.HttpIPServiceAccessFailure)]
    [ComposerDependency(MessageIdentity.SessionStart)]
    public class HttpSetupInformationComposer : NORRIRA.InformationElement.HttpSetupInformationComposer
    {
        #region Member Variables

        /// <summary>
        /// Set only while serviceStartHasOccured is set. OnHttpIPServiceSetupTime needs both flags
        /// and a non-null activation time before it composes anything.
        /// </summary>
        private bool pdpContextRequestHasOccured;
        private bool serviceStartHasOccured;

        /// <summary>
        /// Null after ResetState. It is added to the service setup time to give the reported setup
        /// time.
        /// </summary>
        private Duration pdpContextActivationTime;

        /// <summary>
        /// Stores the value for Http Setup Time when calculated by default method.
        /// </summary>
        private Duration setupTimesMethodA;

        /// <summary>
        /// Stores the value for Http Setup Time when calculated by other method.
        /// </summary>
        private Duration setupTimesMethodB;

        /// <summary>
        /// While this is set, OnHttpIPServiceAccessFailure reports nothing, and the not-accessible
        /// IEs come from OnSessionStartReport instead.
        /// </summary>
        private bool pdpContextFailureHasOccured;
        private bool httpIpServiceAccessFailureHasOccured;

        #endregion

        public HttpSetupInformationComposer()
            : base()
        {
            // Each method's slot stays InvalidValue until an IE of that method arrives, so the
            // first IE reports the other method as invalid. ResetState never touches these, so a
            // value survives KPI end and later KPI starts within this instance.
            this.setupTimesMethodA = Duration.InvalidValue;
            this.setupTimesMethodB = Duration.InvalidValue;
        }


        /// <summary>
        /// All handlers share one set of flags, so the order in which these events arrive decides
        /// what is composed.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            /// Receive the IEs and KPIs that are of interest to the type. Receive the PdpCtx Activation
            /// Failure KPI and HTTP IP Services Access Failure KPI to find out why the service was not 
            /// accessed. 
            return ComposerTaskBuilder.Choice(
                /// Receive the Pdp Context Activation KPI
                ComposerTaskBuilder.Receive<PdpContextActivationTime>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationTime)
                    ,
                    OnPdpContextActivationTime
                ),

                /// Receive the Http IP Services Setup Time KPI
                ComposerTaskBuilder.Receive<HttpIPServiceSetupTime>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.HttpIPServiceSetupTime)
                    ,
                    OnHttpIPServiceSetupTime
                ),

                /// Receive the PdpCtx Activation Failure KPI
                ComposerTaskBuilder.Receive<PdpContextActivationFailure>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationFailure)
                    ,
                    OnPdpContextActivationFailure
                ),

                /// Receive the HTTP IP Services Access Failure KPI.
                ComposerTaskBuilder.Receive<HttpIPServiceAccessFailure>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.HttpIPServiceAccessFailure)
                    ,
                    OnHttpIPServiceAccessFailure
                ),

                /// Receive the Kpi Start Message.
                ComposerTaskBuilder.Receive<KpiStartReport>
                (
                    msg => msg.IsMessage(MessageIdentity.KpiStart)
                    ,
                    OnKpiStartReport
                ),

                /// Receive the Kpi End Message.
                ComposerTaskBuilder.Receive<KpiEndReport>
                (
                    msg => msg.IsMessage(MessageIdentity.KpiEnd)
                    ,
                    OnKpiEndReport
                ),

                // Receive the Session Start Message.
                ComposerTaskBuilder.Receive<SessionStartReport>
                (
                    msg => msg.IsMessage(MessageIdentity.SessionStart)
                    ,
                    OnSessionStartReport
                )
            );
        }

        /// <summary>
        /// A fresh instance starts with both setup times invalid and all flags false.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HttpSetupInformationComposer();
        }

        #region Event Handlers

        /// <summary>
        /// Set PdpContextRequestHasOccured flag to true and store the PdpCtx Activation Time
        /// reported in PdpCtx Activation Time KPI.
        /// </summary>
        /// <param name="ie">PdpCtx Activation Time IE</param>
        private void OnPdpContextActivationTime(PdpContextActivationTime ie)
        {
            if (ie.IsValid())
            {
                // An activation time with no preceding KpiStart of type 0 clears all state,
                // including any pending failure flags.
                if (this.serviceStartHasOccured)
                {
                    this.pdpContextRequestHasOccured = true;
                    this.pdpContextActivationTime = ie.Value;
                }
                else
                {
                    this.ResetState();
                }
            }
        }


        /// <summary>
        /// Compose the Http Setup Information IE if Valid and set all member variables 
        /// to default otherwise.
        /// </summary>
        /// <param name="ie">Http IP Services Setup Time IE</param>
        private void OnHttpIPServiceSetupTime(HttpIPServiceSetupTime ie)
        {
            // A setup time that is out of context, or that arrives before both a KpiStart and an
            // activation time, clears the state. An in-context but invalid IE, or one with neither
            // method, changes nothing.
            if (ie.InContext && this.serviceStartHasOccured && this.pdpContextRequestHasOccured && this.pdpContextActivationTime != null)
            {
                if (ie.IsValid())
                {
                    // Example: an activation time of 1.2 s plus a service setup time of 0.8 s
                    // gives 2.0 s. Method A emits both the Method A IE and the general IE, and
                    // each one carries the latest Method B value.
                    if (ie.Value.Method == KpiMethodValue.MethodA)
                    {
                        /// setupTimesMethodA = pdpContextActivationTime
                        /// + Http Ip Service Setup Time
                        this.setupTimesMethodA = this.pdpContextActivationTime
                            + ie.Value.ServiceSetupTime;

                        /// Create the Http SetupInformationMethodAIE.
                        this.CreateHttpSetupTimeMethodA
                        (
                            ie.UtcTime,
                            new MultiMethodDurationValue
                            (
                                setupTimesMethodA,
                                setupTimesMethodB
                            )
                        );

                        /// Create the Http SetupInformationIE.
                        this.CreateHttpSetupTime
                        (
                            ie.UtcTime,
                            new MultiMethodDurationValue
                                (
                                    setupTimesMethodA,
                                    setupTimesMethodB
                                )
                        );
                    }
                    else
                    {
                        // Method B emits only the general IE, and the Method A slot keeps whatever
                        // value was last computed.
                        if (ie.Value.Method == KpiMethodValue.MethodB)
                        {
                            /// setupTimesMethodB = pdpContextActivationTime
                            /// + Http Ip Service Setup Time
                            this.setupTimesMethodB = this.pdpContextActivationTime
                                + ie.Value.ServiceSetupTime;

                            /// Create the Http SetupInformationIE.
                            this.CreateHttpSetupTime
                            (
                                ie.UtcTime,
                                new MultiMethodDurationValue
                                    (
                                        setupTimesMethodA,
                                        setupTimesMethodB
                                    )
                            );
                        }
                    }
                }
            }
            else
            {
                /// All the member variables are set to default
                /// for event to be occured again later in future.
                this.ResetState();
            }
        }


        /// <summary>
        /// Sets the Pdp Context Activation Failure Flag to true, when a valid IE is received.
        /// </summary>
        /// <param name="ie">PdpContext Activation Failure IE</param>
        private void OnPdpContextActivationFailure(PdpContextActivationFailure ie)
        {
            if (ie.IsValid())
            {
                this.pdpContextFailureHasOccured = true;
            }
        }


        /// <summary>
        /// Composes the service not accessible IEs and sets the HttpIPService Access Failure Flag
        /// to true, when a valid IE is received and no Pdp Context Activation Failure has occurred.
        /// </summary>
        /// <param name="ie">HttpIP Service Access Failure IE</param>
        private void OnHttpIPServiceAccessFailure(HttpIPServiceAccessFailure ie)
        {
            // An access failure after a PDP context failure is not reported here.
            // OnSessionStartReport reports it once a session of type 2 or 26 starts.
            if (ie.IsValid() && !pdpContextFailureHasOccured)
            {
                // Resetting first clears serviceStartHasOccured, so no setup time is composed
                // until the next KpiStart of type 0.
                this.ResetState();

                this.CreateHttpServiceNotAccessibleMethodA(ie.UtcTime, new NotReceivedTriggerAndSessionIdentity());

                this.CreateHttpServiceNotAccessible(ie.UtcTime, new NotReceivedTriggerAndSessionIdentity());

                // Set after ResetState, which would otherwise clear it. This flag stops
                // OnSessionStartReport from reporting the same failure again.
                this.httpIpServiceAccessFailureHasOccured = true;
            }
        }

        /// <summary>
        /// Set ServiceStartHasOccured flag to true for Service type - 
        /// 0(Setup Start) 
        /// </summary>
        /// <param name="msg"></param>
        private void OnKpiStartReport(KpiStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Other KPI types, or a missing type, leave the state as it is.
                if (msg.OptionalkpiType != null && msg.OptionalkpiType.KpiType == 0)
                {
                    // Reset before setting the flag, so a new start discards the previous
                    // activation time and both failure flags.
                    this.ResetState();
                    this.serviceStartHasOccured = true;
                }
            }
        }

        /// <summary>
        /// Resets the overall state machine.
        /// </summary>
        /// <param name="msg"></param>
        private void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // An end message that fails to decode leaves the state in place.
                this.ResetState();
            }
        }

        /// <summary>
        /// Composes the service not accessible IEs when a Pdp Context Activation Failure
        /// occurred without an access failure, as new Session start received.
        /// </summary>
        /// <param name="msg"></param>
        private void OnSessionStartReport(SessionStartReport msg)
        {
            // Only session types 2 and 26 are considered. Any other type, or a missing type,
            // leaves the state unchanged.
            if (msg.TryDecodeMessage() && msg.OptionalsessionType != null && (msg.OptionalsessionType.SessionType == 2 || msg.OptionalsessionType.SessionType == 26))
            {
                if (this.pdpContextFailureHasOccured)
                {
                    if (!this.httpIpServiceAccessFailureHasOccured)
                    {
                        // The reset clears both failure flags and the service start before the
                        // report is composed.
                        this.ResetState();
                        this.CreateHttpServiceNotAccessibleMethodA(msg.UtcTime,
                            new NotReceivedTriggerAndSessionIdentity());
                        this.CreateHttpServiceNotAccessible(msg.UtcTime,
                            new NotReceivedTriggerAndSessionIdentity());
                        // Left cleared after ResetState, so a later session of type 2 or 26
                        // reports again only after a new PDP context activation failure.
                        this.pdpContextFailureHasOccured = false;
                    }
                }
            }
        }


        /// <summary>
        /// Set all the member variables to default value.
        /// </summary>
        private void ResetState()
        {
            // setupTimesMethodA and setupTimesMethodB are deliberately left out of this reset.
            this.pdpContextActivationTime = null;
            this.pdpContextRequestHasOccured = false;
            this.serviceStartHasOccured = false;
            this.pdpContextFailureHasOccured = false;
            this.httpIpServiceAccessFailureHasOccured = false;
        }
        #endregion
    }
}
