/*
 * Describes the accumulated transport-block-size average, whose contract carries an IDictionary of
 * Int32 keys to Double values. A single shared instance is exposed through Instance. FromContract
 * wraps a contract in a new HspaTransportBlockSizeAverageAccumulated. The explicit cast throws
 * InvalidCastException if the contract has any other generic type.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.HspaTransportBlockSizeAverageAccumulated)]
	[ContractType(typeof(InformationElementContract<IDictionary<Int32, Double>>))]
	public sealed partial class HspaTransportBlockSizeAverageAccumulatedDescriptor : HspaTransportBlockSizeMetricDoubleDescriptorBase
	{
		private static readonly HspaTransportBlockSizeAverageAccumulatedDescriptor OneAndOnlyInstance = new HspaTransportBlockSizeAverageAccumulatedDescriptor();
		public static HspaTransportBlockSizeAverageAccumulatedDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			return new HspaTransportBlockSizeAverageAccumulated((InformationElementContract<IDictionary<Int32, Double>>)contract);
		}
	}
}
