/*
 * Defines the GSM current ARFCN information element, an abstract composer that emits it, and the
 * descriptor that holds its shared instance. Composer subclasses pass each new ARFCN to
 * CreateIfChanged, which sends a new element unless the latest one is in context and holds an
 * equal value. CreateOutOfContext sends an element built without a value, but only while the
 * latest element is in context. Both methods overwrite LatestCurrentArfcn just before sending, so
 * later comparisons are made against the last element these methods sent.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using DataModel;
	using Domain.Refinement;
	using IdentityRepository;

	/// <summary>
	/// Information element representing a GSM BCCH ARFCN.
	/// </summary>
	[Binding.Information.InformationElementDescriptorDescription(
       Alias = "C_ARFCN",
       BaseName = "InformationElement.CurrentArfcnDescriptor",
       Display = Binding.Information.InformationElementDisplay.Yes,
       Group = GroupCategory.Unassigned,
       Hierarchy = Binding.Information.Indentation.Indent,
       IE_ID = InformationElementIdentity.CurrentArfcn,
       MiscCategory = MiscCategory.TechnologySpecific,
       Name = "Current ARFCN",
	   PropertyAccessor = Binding.Information.PropertyAccessorType.SingleInformationElementInContext,
       RAT = new[] { RadioTechnology.Gsm })]
	public sealed partial class CurrentArfcn : InformationElement<CurrentArfcn, GsmArfcn>
	{
        // An invalid element yields an empty string, not null, so a caller can show the result
        // without a null check; key and unit are not used.
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }
            return Value.ToString();
        }

        // Gives null in two cases: the element is invalid, or the ARFCN has no Int16 form.
        // Otherwise the short is widened to int.
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }
            short? value = Value.ToInt16();
            if (!value.HasValue)
            {
                return null;
            }
            return value.Value;
        }
	}

	/// <summary>
	/// Abstract SCRIPT composer base class.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.CurrentArfcn)]
	public abstract class CurrentArfcnComposer : Composer
	{
		/// <summary>
		/// If there is no latest element, or it is already out of context, nothing is sent.
		/// Otherwise a new element without a value replaces it and is sent.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (LatestCurrentArfcn != null && LatestCurrentArfcn.InContext)
			{
				LatestCurrentArfcn = new CurrentArfcn(utcTime, ProviderInstanceIdentity);
				Send(LatestCurrentArfcn);
			}
		} 

		/// <summary>
		/// The send is skipped only when the latest element is in context and CompareTo returns
		/// zero. With no latest element, or one out of context, even an equal value is sent again.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, GsmArfcn value)
		{
			if (LatestCurrentArfcn != null && LatestCurrentArfcn.InContext && LatestCurrentArfcn.Value.CompareTo(value) == 0)
			{
                return;
			}

			Create(utcTime, value);
		}

		/// <summary>
		/// Null until the first element is created. The private setter keeps every replacement
		/// inside this class.
		/// </summary>
		protected CurrentArfcn LatestCurrentArfcn { get; private set; }

		/// <summary>
		/// The element is stored before it is sent so that the next CreateIfChanged compares
		/// against it.
		/// </summary>
		private void Create(UtcTime utcTime, GsmArfcn value)
		{
			LatestCurrentArfcn = new CurrentArfcn(utcTime, ProviderInstanceIdentity, value);
			Send(LatestCurrentArfcn);
		}
	}

	[RadioTechnology(IdentityRepository.RadioTechnology.Gsm)]
	[MiscCategory(Domain.Refinement.MiscCategory.TechnologySpecific)]
	[Description(InformationElementIdentity.CurrentArfcn)] 
	[SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.OnlyInContext)]
	public sealed partial class CurrentArfcnDescriptor : ConcreteInformationElementDescriptor<int>
	{ 
		/// <summary>
		/// Initializes a new instance of the <see cref="CurrentArfcnDescriptor" /> class.
		/// </summary>
		static CurrentArfcnDescriptor()
		{
			// Runs once for the type, before Instance is first read, and fills the shared
			// OneAndOnlyInstance that the getter returns.
			OneAndOnlyInstance = new CurrentArfcnDescriptor();
		}
 
		/// <summary>
		/// Gets the one and only instance of this class.
		/// </summary>
		public static CurrentArfcnDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
