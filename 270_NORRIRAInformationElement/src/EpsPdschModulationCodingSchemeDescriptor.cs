/*
 * Supplies one shared metadata descriptor for the modulation coding scheme element, whose
 * attributes declare two byte-valued accessors: index 0 labelled TB1 and index 1 labelled TB2.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// Metadata about the <see cref="EpsPdschModulationCodingScheme"/> information element.
	/// </summary>
	[RadioTechnology(RadioTechnology.Eps)]
	[Description(InformationElementIdentity.EpsPdschModulationCodingScheme)]
	[MiscCategory(MiscCategory.LowLevelData)]
	[SinglePropertyAccessor(0, "TB1", PropertyAccessorType.Value)]
	[SinglePropertyAccessor(1, "TB2", PropertyAccessorType.Value)]
	public sealed partial class EpsPdschModulationCodingSchemeDescriptor: ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Assigned only in the static constructor, so every read of Instance returns this same
		/// object.
		/// </summary>
		static readonly EpsPdschModulationCodingSchemeDescriptor OneAndOnlyInstance;

		/// <summary>
		/// The one and only instance of <see cref="EpsPdschModulationCodingSchemeDescriptor"/>.
		/// </summary>
		public static EpsPdschModulationCodingSchemeDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// The runtime runs this before any static member is first used, so Instance is already set
		/// on its first read.
		/// </summary>
		static EpsPdschModulationCodingSchemeDescriptor()
		{
			OneAndOnlyInstance = new EpsPdschModulationCodingSchemeDescriptor();
		}
	}

}
