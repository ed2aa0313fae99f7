namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// Metadata about the <see cref="EpsPdschBlockErrorRate"/> information element.
	/// </summary>
	[RadioTechnology(RadioTechnology.Eps)]
	[Description(InformationElementIdentity.EpsPdschBlockErrorRate)]
	[MiscCategory(MiscCategory.LowLevelData)]
	[SinglePropertyAccessor(PropertyAccessorType.GaugingValue)]
	public sealed partial class EpsPdschBlockErrorRateDescriptor : PercentageDescriptorBase
	{
		static readonly EpsPdschBlockErrorRateDescriptor instance;

		/// <summary>
		/// The one and only instance of <see cref="EpsPdschBlockErrorRateDescriptor"/>.
		/// </summary>
		public static EpsPdschBlockErrorRateDescriptor Instance
		{
			get
			{
				return instance;
			}
		}

		/// <summary>
		/// The static constructor builds the single shared descriptor before Instance is first
		/// read, so every caller gets the same object.
		/// </summary>
		static EpsPdschBlockErrorRateDescriptor()
		{
			instance = new EpsPdschBlockErrorRateDescriptor();
		}
	}

}
