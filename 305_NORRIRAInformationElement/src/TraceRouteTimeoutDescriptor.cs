/*
 * Describes the trace-route timeout event to the refinement framework through its attributes and
 * holds one shared descriptor instance, built once by the static constructor and read through
 * Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.TraceRouteTimeout)]
	[MeasurementCategory(MeasurementCategory.PingTraceRouteHttp)]
	[SinglePropertyAccessor(PropertyAccessorType.NotAccessible)]
	[ContractType(typeof(ComplexEventContract))]
	public sealed partial class TraceRouteTimeoutDescriptor : EventDescriptor<NotApplicable>
	{
		static TraceRouteTimeoutDescriptor()
		{
			OneAndOnlyInstance = new TraceRouteTimeoutDescriptor();
		}

		/// <summary>
		/// Rebuilds the event from its stored form; the direct cast throws InvalidCastException
		/// unless the contract is the ComplexEventContract named by the ContractType attribute.
		/// </summary>
		protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			return new TraceRouteTimeout((ComplexEventContract)contract);
		}

		private static readonly TraceRouteTimeoutDescriptor OneAndOnlyInstance;

		public static TraceRouteTimeoutDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
