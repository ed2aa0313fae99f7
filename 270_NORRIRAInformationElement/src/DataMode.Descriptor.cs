namespace NORRIRA.InformationElement
{
    #region Using directives

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;

    #endregion

    /// <summary>
    ///     Class used for describing the DataModeCommon information element
    /// </summary>
    [ContractType(typeof(InformationElementContract<int?>))]
    [Description(InformationElementIdentity.DataModeCommon)]
    [ContainedEnumeration(typeof(DataModeValue))]
    [RadioTechnology(RadioTechnology.Umts)]
    [MiscCategory(MiscCategory.Radio)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class DataModeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Static Fields

        private static readonly DataModeDescriptor OneAndOnlyInstance = new DataModeDescriptor();

        #endregion

        #region Properties

        /// <summary>
        ///     Accessor method for retrieving the one and only instance of this information element descriptor
        /// </summary>
        public static DataModeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion

        #region Methods

        #region Non - Public

        /// <summary>
        ///     Method for instantiating an information element from a contract
        /// </summary>
        /// <param name="contract">
        ///     The Contract as returned from a source that doesn't have NORRIRA Refinement directly available, like the UI
        /// </param>
        /// <returns>
        ///     An instance of this information element type
        /// </returns>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new DataMode((InformationElementContract<int?>)contract);
        }
        #endregion
        #endregion
    }
}
