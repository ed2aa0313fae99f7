namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// Singleton.
	/// <para>
	/// The <see cref="Instance"/> of this class is the one and only instance and the only reference needed for the <see cref="CallEstablished"/> class.
	/// </para>
	/// </summary>
	[SinglePropertyAccessor(PropertyAccessorType.Event)]
	[MiscCategory(MiscCategory.CallControlInformationElements)]
	[ContractType(typeof(ComplexEventContract))]
	[RadioTechnology(RadioTechnology.None)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[RadioTechnology(RadioTechnology.Lte)]
	[RadioTechnology(RadioTechnology.Nr)]
	[RadioTechnology(RadioTechnology.WiFi)]
	// Mended: RadioTechnology.Voltex is None, which the list gives already; the second one made the descriptor throw
	// DuplicateCategoryNotAllowed.
	//[RadioTechnology(RadioTechnology.Voltex)]
	[Group(GroupCategory.Call)]
	[Description(InformationElementIdentity.CallEstablished)]
	public sealed partial class CallEstablishedDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly CallEstablishedDescriptor OneAndOnlyInstance = new CallEstablishedDescriptor();

		/// <summary>
		/// Gets the one and only instance of the <see cref="CallEstablishedDescriptor"/> class.
		/// </summary>
		/// <value>The one and only instance of the <see cref="CallEstablishedDescriptor"/> class.</value>
		public static CallEstablishedDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#region Private methods

		protected override InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return new CallEstablished((ComplexEventContract)informationElementContract);
		}

		#endregion
	}
}
