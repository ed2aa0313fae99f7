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
	/// The <see cref="Instance"/> of this class is the one and only instance and the only reference needed for the <see cref="CallSetup"/> class.
	/// </para>
	/// </summary>
	[RadioTechnology(RadioTechnology.None)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[RadioTechnology(RadioTechnology.Lte)]
	// Mended: RadioTechnology.Voltex is None, which the list gives already; the second one made the descriptor throw
	// DuplicateCategoryNotAllowed.
	//[RadioTechnology(RadioTechnology.Voltex)]
	[RadioTechnology(RadioTechnology.Nr)]
	[RadioTechnology(RadioTechnology.WiFi)]
	[Group(GroupCategory.Call)]
	[MiscCategory(MiscCategory.CallControlInformationElements)]
	[Description(InformationElementIdentity.CallSetup)]
	[ContractType(typeof(ComplexEventContract))]
	[SinglePropertyAccessor(PropertyAccessorType.Event)]
	public sealed partial class CallSetupDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly CallSetupDescriptor OneAndOnlyInstance = new CallSetupDescriptor();

		/// <summary>
		/// Gets the one and only instance of the <see cref="CallSetupDescriptor"/> class.
		/// </summary>
		/// <value>The one and only instance of the <see cref="CallSetupDescriptor"/> class.</value>
		public static CallSetupDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#region Private methods

		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new CallSetup((ComplexEventContract)contract);
		}

		#endregion
	}
}
