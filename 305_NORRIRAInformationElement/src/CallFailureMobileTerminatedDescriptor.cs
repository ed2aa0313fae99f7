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
	/// The <see cref="Instance"/> of this class is the one and only instance and the only reference needed for the <see cref="CallFailureMobileTerminated"/> class.
	/// </para>
	/// </summary>
	[MiscCategory(MiscCategory.None)]
	[ContractType(typeof(NoValueEventContract))]
	[RadioTechnology(RadioTechnology.Voltex)]
	[RadioTechnology(RadioTechnology.Lte)]
	[SinglePropertyAccessor(PropertyAccessorType.Event)]
	[Description(InformationElementIdentity.CallFailureMobileTerminated)]
	public sealed partial class CallFailureMobileTerminatedDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly CallFailureMobileTerminatedDescriptor OneAndOnlyInstance = new CallFailureMobileTerminatedDescriptor();

		/// <summary>
		/// Gets the one and only instance of the <see cref="CallFailureMobileTerminatedDescriptor"/> class.
		/// </summary>
		/// <value>The one and only instance of the <see cref="CallFailureMobileTerminatedDescriptor"/> class.</value>
		public static CallFailureMobileTerminatedDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#region Private methods

		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new CallFailureMobileTerminated(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
		}

		#endregion
	}
}
