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
	/// The <see cref="Instance"/> of this class is the one and only instance and the only reference needed for the <see cref="CallSetupCsfb"/> class.
	/// </para>
	/// </summary>
	[MiscCategory(MiscCategory.CallControlInformationElements)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[Group(GroupCategory.Call)]
	[Description(InformationElementIdentity.CallSetupCsfb)]
	[SinglePropertyAccessor(PropertyAccessorType.Event)]
	[ContractType(typeof(ComplexEventContract))]
	public sealed partial class CallSetupCsfbDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly CallSetupCsfbDescriptor OneAndOnlyInstance = new CallSetupCsfbDescriptor();

		/// <summary>
		/// Gets the one and only instance of the <see cref="CallSetupCsfbDescriptor"/> class.
		/// </summary>
		/// <value>The one and only instance of the <see cref="CallSetupCsfbDescriptor"/> class.</value>
		public static CallSetupCsfbDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#region Private methods

		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new CallSetupCsfb((ComplexEventContract)contract);
		}

		#endregion
	}
}
