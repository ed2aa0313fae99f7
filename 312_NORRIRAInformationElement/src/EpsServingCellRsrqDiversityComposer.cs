namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// This is a composer that produces NORRIRA Investigation InformationElements
    /// on the Eps Serving Rsrq diversity categorie.
    /// </summary>
    /// <remarks>
    /// Making the composer abstract prevents RsrqComposers being used for anything
    /// other than their intended purpose.
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellRsrqDiversity)]
    public abstract class EpsServingCellRsrqDiversityComposer : Composer
    {
        private const int ServingCellDimensionIndex = 0;
        private const int ReceiveAntennaDimensionIndex = 1;
        private const int TransmitAntennaDimensionIndex = 2;

        /// <summary>
        /// Eps Rsrq diversity instance data that is relative to the current context.
        /// </summary>
        private EpsServingCellRsrqDiversity epsServingCellRsrqDiversity;

        /// <summary>
        /// Gets or sets the most recently created EpsServingCellRsrqDiversity information element.
        /// </summary>
        protected EpsServingCellRsrqDiversity LatestEpsServingCellRsrqDiversity
        {
            get
            {
                return this.epsServingCellRsrqDiversity;
            }

            private set
            {
                this.epsServingCellRsrqDiversity = value;
            }
        }

        /// <summary>
        /// Only method for creating a new instance of an EpsRsrqDiversity InformationElement.
        /// </summary>
        /// <param name="utcTime">The UTC time stamp for the information element.</param>
        /// <param name="value">The required EpsRsrqDiversity value.</param>
        protected void Create(UtcTime utcTime, EpsRsrqDiversity value)
        {
            this.Create(utcTime, new[] { value });
        }

        /// <summary>
        /// Only method for creating a new instance of an EpsRsrqDiversity InformationElement from an array of Eps Rsrq Diversity values.
        /// </summary>
        /// <param name="utcTime">The UTC time stamp for the information element.</param>
        /// <param name="values">There array of Eps Rsrq Diversity values for construct this new information element.</param>
        protected void Create(UtcTime utcTime, IReadOnlyCollection<EpsRsrqDiversity> values)
        {
            this.LatestEpsServingCellRsrqDiversity = new EpsServingCellRsrqDiversity(utcTime, this.ProviderInstanceIdentity, BuildDictionaryFromArray(values));
            this.Send(this.LatestEpsServingCellRsrqDiversity);
        }

        /// <summary>
        /// Only method for creating a new out of context information element.
        /// </summary>
        /// <param name="utcTime">The UTC time stamp for the information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != this.epsServingCellRsrqDiversity && this.epsServingCellRsrqDiversity.InContext)
            {
                this.LatestEpsServingCellRsrqDiversity = new EpsServingCellRsrqDiversity(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsServingCellRsrqDiversity);
            }
        }

        /// <summary>
        /// This utility method builds up the dictionary from an array of EpsRsrqDiversity values.
        /// </summary>
        /// <param name="values">There array of Eps Rsrq Diversity values for construct this new information element.</param>
        /// <returns>The dictionary of LTE Rsrq Diversity values.</returns>
        private static IReadOnlyDictionary<int, EpsRsrq> BuildDictionaryFromArray(IEnumerable<EpsRsrqDiversity> values)
        {
            // Create a dictionary of Eps Rsrq diversity report members
            Dictionary<int, EpsRsrq> dictionary = new Dictionary<int, EpsRsrq>();

            int values_i = InformationElementDimensionIdentity.EpsServingCellIdentity.MinIndex();

            int start_rx_index = EpsServingCellRsrqDiversityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(ServingCellDimensionIndex, ReceiveAntennaDimensionIndex);
            int start_tx_index = EpsServingCellRsrqDiversityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(ServingCellDimensionIndex, TransmitAntennaDimensionIndex);

            foreach (EpsRsrqDiversity value in values)
            {
                if (values_i <= InformationElementDimensionIdentity.EpsServingCellIdentity.MaxIndex())
                {
                    for (int j = start_rx_index; j <= value.RxDiversityRank; ++j)
                    {
                        for (int k = start_tx_index; k <= value.TxDiversityRank; ++k)
                        {
                            EpsRsrq item = value.GetRsrqValue(j - 1, k - 1);
                            int key = EpsServingCellRsrqDiversityDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new int[] { values_i, j, k });

                            if (item.Valid && key >= 0)
                            {
                                dictionary.Add(key, item);
                            }
                        }
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Refinement, TraceEventType.Error, "The built dictionary for {0} contained too many values!", EpsServingCellRsrqDiversityDescriptor.Instance.Name);
                    break;
                }

                ++values_i;
            }

            return dictionary;
        }
    }
}
