using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Metadata about the internal <see cref="InternalUmtsServingCellPlmn"/> information element.
	/// </summary>
	[Description(InformationElementIdentity.InternalUmtsServingCellPlmn)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[RadioTechnology(RadioTechnology.Umts)]
	[MiscCategory(MiscCategory.Automatic)]
	public sealed class InternalUmtsServingCellPlmnDescriptor : InternalInformationElementDescriptor
	{
		/// <summary>
		/// Provides access to the one and only instance of the information element descriptor.
		/// </summary>
		public static InternalUmtsServingCellPlmnDescriptor Instance
		{
			// Always returns the single instance built by the static constructor.
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// The one and only instance of the <see cref="InternalUmtsServingCellPlmn"/> information element descriptor.
		/// </summary>
		private static readonly InternalUmtsServingCellPlmnDescriptor OneAndOnlyInstance;

		/// <summary>
		/// Class constructor.
		/// </summary>
		static InternalUmtsServingCellPlmnDescriptor()
		{
			// The runtime runs this only once, before the class is first used.
			OneAndOnlyInstance = new InternalUmtsServingCellPlmnDescriptor();
		}

		/// <summary>
		/// Private constructor.
		/// </summary>
		private InternalUmtsServingCellPlmnDescriptor()
		{
			// Private, so no descriptor other than OneAndOnlyInstance can exist.
			Initialize();
		}
	}
}
