namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;

    #endregion

    /// <summary>
    ///     Contract, used for describing the InformationElement for exposure in a service
    /// </summary>
    [ContractType(typeof(InformationElementContract<double>))]
    [Description(InformationElementIdentity.EpsSignalToNoiseRatioRank1)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [MiscCategory(MiscCategory.Measurement)]
    public sealed partial class EpsSignalToNoiseRatioRank1Descriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Static Fields

        private static readonly EpsSignalToNoiseRatioRank1Descriptor OneAndOnlyInstance 
            = new EpsSignalToNoiseRatioRank1Descriptor();

        #endregion

        #region Properties

        /// <summary>
        ///     Accessor method for retrieving the one and only instance of this information element descriptor
        /// </summary>
        public static EpsSignalToNoiseRatioRank1Descriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        ///     Method for instantiating an information element from a contract
        /// </summary>
        /// <param name="informationElementContract">
        ///     The contract as returned from a source that doesn't have NORRIRA Refinement directly available, like the UI
        /// </param>
        /// <returns>
        ///     An instance of this information element type
        /// </returns>
        protected override Domain.Refinement.InformationElement FromContract(
            InformationElementContract informationElementContract)
        {
            return new EpsSignalToNoiseRatioRank1((InformationElementContract<double>)informationElementContract);
        }

        /// <summary>
        ///     Method called when available units should be added to this information element descriptor
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Db, -40, 60, UnitOptions.Absolute);
        }
        #endregion
    }
}
