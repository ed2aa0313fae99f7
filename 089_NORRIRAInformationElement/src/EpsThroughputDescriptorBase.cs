using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// The base class of EpsThroughput descriptors.
	/// </summary>
	[RadioTechnology(RadioTechnology.Lte)]
	public abstract class EpsThroughputDescriptorBase : ThroughputDescriptorBase
	{
		/// <summary>
		/// Initializes a new <see cref="EpsThroughputDescriptorBase"/> instance.
		/// </summary>
		/// <param name="longDescription">The long description of the information element descriptor.</param>
		protected EpsThroughputDescriptorBase(string longDescription) : base(longDescription) { }

		/// <summary>
		/// Gives the value range, sub ranges and other properties for a certain unit.
		/// </summary>
		/// <param name="unitDescriptor">The unit-descriptor of which contains the new value range, sub ranges and other properties.</param>
		protected sealed override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0.0D, Lte.MaxThroughput.ToDouble(unitDescriptor.Unit));

			base.OnPrepareUnit(unitDescriptor);
		}
	}
}
