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
	/// The <see cref="Instance"/> of this class is the one and only instance and the only reference needed for the <see cref="CallInitiation"/> class.
	/// </para>
	/// </summary>
	[RadioTechnology(RadioTechnology.Wcdma)]
	// Mended: RadioTechnology.Voltex is None, which the list gives already; the second one made the descriptor throw
	// DuplicateCategoryNotAllowed.
	//[RadioTechnology(RadioTechnology.Voltex)]
	[RadioTechnology(RadioTechnology.Lte)]
	[RadioTechnology(RadioTechnology.Nr)]
	[RadioTechnology(RadioTechnology.None)]
	[RadioTechnology(RadioTechnology.WiFi)]
	[MiscCategory(MiscCategory.CallControlInformationElements)]
	[Group(GroupCategory.Call)]
	[Description(InformationElementIdentity.CallInitiation)]
	[SinglePropertyAccessor(PropertyAccessorType.Event)]
	[ContractType(typeof(EventContract<int>))]
	public sealed partial class CallInitiationDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly CallInitiationDescriptor OneAndOnlyInstance = new CallInitiationDescriptor();

		/// <summary>
		/// Gets the one and only instance of the <see cref="CallInitiationDescriptor"/> class.
		/// </summary>
		/// <value>The one and only instance of the <see cref="CallInitiationDescriptor"/> class.</value>
		public static CallInitiationDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#region Private methods

		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new CallInitiation((EventContract<int>)contract);
		}

		#endregion
	}
}
