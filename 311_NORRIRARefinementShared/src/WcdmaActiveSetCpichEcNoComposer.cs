namespace NORRIRA.Refinement.Shared
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Shared WcdmaActiveSetCpichEcNoComposer
    /// </summary>
    [ComposerDependency(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    public abstract class WcdmaActiveSetCpichEcNoComposer : global::NORRIRA.InformationElement.WcdmaActiveSetCpichEcNoComposer
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the WcdmaActiveSetCpichEcNoComposer class.
        /// </summary>
        protected WcdmaActiveSetCpichEcNoComposer()
        {
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Gets the BaseComposerTask
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each receive matches on the information element identity and hands the element
                // to its handler. Only the UARFCN/scrambling-code and RRC handlers store anything.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        this.OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        this.OnRadioTechnology),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaServingOrActiveSetUarfcnScramblingCode>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode),
                        this.OnWcdmaServingOrActiveSetUarfcnScramblingCode),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RrcState>(
                        (msg) => msg.IsInformationElement(InformationElementIdentity.RrcState),
                        this.OnRrcState));
            }
        }

        /// <summary>
        /// Gets the LatestWcdmaServingOrActiveSetUarfcnScramblingCode
        /// </summary>
        protected NORRIRA.InformationElement.WcdmaServingOrActiveSetUarfcnScramblingCode LatestWcdmaServingOrActiveSetUarfcnScramblingCode { get; private set; }

        /// <summary>
        /// Gets the LatestRrcState
        /// </summary>
        protected NORRIRA.InformationElement.RrcState LatestRrcState { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the class shall update on FinalCompose.
        /// </summary>
        protected bool UpdateOnFinalCompose { get; set; }
        #endregion Properties

        #region Methods
        #region Handlers

        /// <summary>
        /// Executed when the EquipmentDisconnect information element is received.
        /// </summary>
        /// <param name="ie">EquipmentDisconnect information element</param>
        void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // A disconnect always marks the value out of context, whatever the stored reports
            // hold.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Executed when the Radio Technology information element is received.
        /// </summary>
        /// <param name="ie"> The Radio Technology information element.</param>
        void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // The empty branch is deliberate. Only a valid report with Wcdma leaves the value
            // alone. An invalid report, or any other technology, marks it out of context.
            if ((ie.IsNotNullAndIsValid() && ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Wcdma))
            {
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Executed when the serving or active set W-CDMA UARFCN and scrambling code is received.
        /// </summary>
        /// <param name="ie">WcdmaServingOrActiveSetUarfcnScramblingCode.</param>
        void OnWcdmaServingOrActiveSetUarfcnScramblingCode(NORRIRA.InformationElement.WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            // The report is stored without any validity check.
            this.LatestWcdmaServingOrActiveSetUarfcnScramblingCode = ie;
            // This class only sets the flag and never clears it, so resetting it is left to the
            // derived class.
            this.UpdateOnFinalCompose = true;
        }

        /// <summary>
        /// Executed when the RRC state is received.
        /// </summary>
        /// <param name="ie">RrcState</param>
        void OnRrcState(NORRIRA.InformationElement.RrcState ie)
        {
            // The state is stored before it is checked, so an invalid or non-DCH state still
            // becomes the latest.
            this.LatestRrcState = ie;

            if (ie.IsNotNullAndIsValid())
            {
                // Only Cell DCH keeps the value in context. Every other valid state falls through
                // to the out-of-context mark.
                if (ie.Value == RrcStateValue.CellDedicatedChannel)
                {
                }
                else
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // An invalid RRC state is treated the same as a non-DCH state.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
        #endregion
        #endregion
    }
}
