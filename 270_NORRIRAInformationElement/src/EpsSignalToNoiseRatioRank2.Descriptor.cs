namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    #endregion

    /// <summary>
    ///     Contract, used for describing the InformationElement for exposure in a service
    /// </summary>
    [ContractType(typeof(InformationElementContract<double[]>))]
    [Description(InformationElementIdentity.EpsSignalToNoiseRatioRank2)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.DoubleDouble)]
    [MiscCategory(MiscCategory.Measurement)]
    public sealed partial class EpsSignalToNoiseRatioRank2Descriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Static Fields

        private static readonly EpsSignalToNoiseRatioRank2Descriptor OneAndOnlyInstance 
            = new EpsSignalToNoiseRatioRank2Descriptor();

        #endregion

        #region Properties

        /// <summary>
        ///     Accessor method for retrieving the one and only instance of this information element descriptor
        /// </summary>
        public static EpsSignalToNoiseRatioRank2Descriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        ///     Method called when available units should be added to this information element descriptor
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Db, -40, 60, UnitOptions.Absolute);
        }
        #endregion

        #region Methods

        #region Non - Public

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
            return new EpsSignalToNoiseRatioRank2((InformationElementContract<double[]>)informationElementContract);
        }
        #endregion
        #endregion
    }
}
