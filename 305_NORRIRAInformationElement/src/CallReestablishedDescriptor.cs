namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility.Event.CallControl;

	/// <summary>
	/// Singleton.
	/// <para>
	/// The <see cref="Instance"/> of this class is the one and only instance and the only reference needed for the <see cref="CallReestablished"/> class.
	/// </para>
	/// </summary>
	[RadioTechnology(RadioTechnology.Lte)]
	[RadioTechnology(RadioTechnology.WiFi)]
	[RadioTechnology(RadioTechnology.Voltex)]
	[Group(GroupCategory.Call)]
	[MiscCategory(MiscCategory.CallControlInformationElements)]
	[ContractType(typeof(ComplexEventContract))]
	[SinglePropertyAccessor(PropertyAccessorType.Event)]
	[Description(InformationElementIdentity.CallReestablished)]
	public sealed partial class CallReestablishedDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly CallReestablishedDescriptor OneAndOnlyInstance = new CallReestablishedDescriptor();

		/// <summary>
		/// Gets the one and only instance of the <see cref="CallReestablishedDescriptor"/> class.
		/// </summary>
		/// <value>The one and only instance of the <see cref="CallReestablishedDescriptor"/> class.</value>
		public static CallReestablishedDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#region Private methods

		protected override InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return new CallReestablished((ComplexEventContract)informationElementContract);
		}

		#endregion
	}
}
