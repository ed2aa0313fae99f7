/*
 * Describes the current transport-block-size average, whose contract is an IDictionary from Int32
 * to Double. A single shared instance is reachable through Instance. FromContract casts the
 * contract to that dictionary type and wraps it in a new HspaTransportBlockSizeAverageCurrent. A
 * contract of any other generic type makes the cast throw.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.HspaTransportBlockSizeAverageCurrent)]
	[ContractType(typeof(InformationElementContract<IDictionary<Int32, Double>>))]
	public sealed partial class HspaTransportBlockSizeAverageCurrentDescriptor : HspaTransportBlockSizeMetricDoubleDescriptorBase
	{
		private static readonly HspaTransportBlockSizeAverageCurrentDescriptor OneAndOnlyInstance = new HspaTransportBlockSizeAverageCurrentDescriptor();

		public static HspaTransportBlockSizeAverageCurrentDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			return new HspaTransportBlockSizeAverageCurrent((InformationElementContract<IDictionary<Int32, Double>>)contract);
		}
	}
}
