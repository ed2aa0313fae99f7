namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This is a composer that produces NORRIRA Investigation InformationElements
    /// on the Eps Serving Rsrp diversity categorie.
    /// </summary>
    /// <remarks>
    /// Making the composer abstract prevents InformationElementComposers being used for anything
    /// other than their intended purpose.
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellRsrpDiversity)]
    public abstract class EpsServingCellRsrpDiversityComposer : Composer
    {
        private const int ServingCellDimensionIndex = 0;
        private const int ReceiveAntennaDimensionIndex = 1;
        private const int TransmitAntennaDimensionIndex = 2;

        /// <summary>
        /// Serving Eps Rsrp diversity instance data that is relative to the current context.
        /// </summary>
        private EpsServingCellRsrpDiversity epsServingCellRsrpDiversity;

        /// <summary>
        /// Gets or sets the most recently created EpsServingCellRsrpDiversity information element.
        /// </summary>
        protected EpsServingCellRsrpDiversity LatestEpsServingCellRsrpDiversity
        {
            get
            {
                return this.epsServingCellRsrpDiversity;
            }

            private set
            {
                this.epsServingCellRsrpDiversity = value;
            }
        }

        /// <summary>
        /// Only method for creating a new instance of an EpsRsrpDiversity InformationElement.
        /// </summary>
        /// <param name="utcTime">The UTC time stamp for the information element.</param>
        /// <param name="value">The required EpsRsrpDiversity value.</param>
        protected void Create(UtcTime utcTime, EpsRsrpDiversity value)
        {
            this.Create(utcTime, new[] { value });
        }

        /// <summary>
        /// Only method for creating a new instance of an EpsRsrpDiversity InformationElement from an array of Eps Rsrp Diversity values.
        /// </summary>
        /// <param name="utcTime">The UTC time stamp for the information element.</param>
        /// <param name="values">There array of Eps Rsrp Diversity values for construct this new information element.</param>
        protected void Create(UtcTime utcTime, IReadOnlyCollection<EpsRsrpDiversity> values)
        {
            this.LatestEpsServingCellRsrpDiversity = new EpsServingCellRsrpDiversity(utcTime, this.ProviderInstanceIdentity, BuildDictionaryFromArray(values));
            this.Send(this.LatestEpsServingCellRsrpDiversity);
        }

        /// <summary>
        /// Only method for creating a new out of context information element.
        /// </summary>
        /// <param name="utcTime">The UTC time stamp for the information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((null != this.epsServingCellRsrpDiversity) &&
                this.epsServingCellRsrpDiversity.InContext)
            {
                this.LatestEpsServingCellRsrpDiversity = new EpsServingCellRsrpDiversity(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsServingCellRsrpDiversity);
            }
        }

        /// <summary>
        /// This utility method builds up the dictionary from an array of EpsRsrpDiversity values.
        /// </summary>
        /// <param name="values">There array of Eps Rsrp Diversity values for construct this new information element.</param>
        /// <returns>The dictionary of LTE Rsrp Diversity values.</returns>
        private static IReadOnlyDictionary<int, EpsRsrp> BuildDictionaryFromArray(IEnumerable<EpsRsrpDiversity> values)
        {
            // Create a dictionary of Eps Rsrp diversity report members
            Dictionary<int, EpsRsrp> dictionary = new Dictionary<int, EpsRsrp>();

            int values_i = InformationElementDimensionIdentity.EpsServingCellIdentity.MinIndex();

            int start_rx_index = EpsServingCellRsrpDiversityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(ServingCellDimensionIndex, ReceiveAntennaDimensionIndex);
            int start_tx_index = EpsServingCellRsrpDiversityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(ServingCellDimensionIndex, TransmitAntennaDimensionIndex);

            foreach (EpsRsrpDiversity value in values)
            {
                if (values_i <= InformationElementDimensionIdentity.EpsServingCellIdentity.MaxIndex())
                {
                    for (int j = start_rx_index; j <= value.RxDiversityRank; ++j)
                    {
                        for (int k = start_tx_index; k <= value.TxDiversityRank; ++k)
                        {
                            EpsRsrp item = value.GetRsrpValue(j - 1, k - 1);
                            int key = EpsServingCellRsrpDiversityDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new int[] { values_i, j, k });

                            if (item.Valid && key >= 0)
                            {
                                dictionary.Add(key, item);
                            }
                        }
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Refinement, TraceEventType.Error, "The built dictionary for {0} contained too many values!", EpsServingCellRsrpDiversityDescriptor.Instance.Name);
                    break;
                }

                ++values_i;
            }

            return dictionary;
        }
    }
}
