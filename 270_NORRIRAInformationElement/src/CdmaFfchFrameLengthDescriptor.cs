using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Describes the <see cref="CdmaFfchFrameLength"/> information element.
	/// </summary>
	[SinglePropertyAccessor(PropertyAccessorType.Linear)]
	[Description( InformationElementIdentity.CdmaFfchFrameLength )]
	[DataModel.RadioTechnology( NORRIRA.IdentityRepository.RadioTechnology.Cdma )]
	[DataModel.RadioTechnology( NORRIRA.IdentityRepository.RadioTechnology.CdmaHybrid )]
	[MeasurementCategory( MeasurementCategory.Inactive )]
	[Group( GroupCategory.Unspecified )]
	[MiscCategory( MiscCategory.LowLevelDataDescriptors )]
	public sealed partial class CdmaFfchFrameLengthDescriptor : DataSizeDescriptorBase
	{
		/// <summary>
		/// Set once by the static constructor.
		/// </summary>
		private static readonly CdmaFfchFrameLengthDescriptor OneAndOnlyInstance;

		/// <summary>
		/// Returns the <see cref="CdmaFfchFrameLengthDescriptor"/>.
		/// </summary>
		public static CdmaFfchFrameLengthDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// Sets the minimum value and maximum value possible
		/// </summary>
		/// <param name="unitDescriptor">Unit descriptor provided</param>
		protected override void OnPrepareUnit( UnitDescriptor<double> unitDescriptor )
		{
			// Units come from DataSizeDescriptorBase because none are added here. The same bounds,
			// 0 to 65535 (the largest unsigned 16-bit number), are set for every unit descriptor
			// prepared.
			unitDescriptor.ValueRange.Set( 0, 65535 );
		}

		/// <summary>
		/// Static constructor that creates an empty <see cref="CdmaFfchFrameLengthDescriptor"/>
		/// </summary>
		static CdmaFfchFrameLengthDescriptor()
		{
			// Runs once per type, so Instance always returns this object.
			OneAndOnlyInstance = new CdmaFfchFrameLengthDescriptor();
		}
	}
}
