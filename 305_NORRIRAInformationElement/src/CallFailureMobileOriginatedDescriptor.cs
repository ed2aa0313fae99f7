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
	/// The <see cref="Instance"/> of this class is the one and only instance and the only reference needed for the <see cref="CallFailureMobileOriginated"/> class.
	/// </para>
	/// </summary>
	[MiscCategory(MiscCategory.None)]
	[ContractType(typeof(NoValueEventContract))]
	[RadioTechnology(RadioTechnology.Voltex)]
	[RadioTechnology(RadioTechnology.Lte)]
	[SinglePropertyAccessor(PropertyAccessorType.Event)]
	[Description(InformationElementIdentity.CallFailureMobileOriginated)]
	public sealed partial class CallFailureMobileOriginatedDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly CallFailureMobileOriginatedDescriptor OneAndOnlyInstance = new CallFailureMobileOriginatedDescriptor();

		/// <summary>
		/// Gets the one and only instance of the <see cref="CallFailureMobileOriginatedDescriptor"/> class.
		/// </summary>
		/// <value>The one and only instance of the <see cref="CallFailureMobileOriginatedDescriptor"/> class.</value>
		public static CallFailureMobileOriginatedDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#region Private methods

		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new CallFailureMobileOriginated(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
		}

		#endregion
	}
}
