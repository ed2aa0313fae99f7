using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	#region UtranRrcConnectionRejectCause

	/// <summary>
	/// Concrete descriptor (information element type) for UtranRrcConnectionRejectCause.
	/// </summary>
	[ContractType(typeof(InformationElementContract<byte>))]
	[DescriptionAttribute(InformationElementIdentity.UtranRrcConnectionRejectCause)]
	[Group(GroupCategory.Primary)]
	[MeasurementCategory(MeasurementCategory.Event)]
	[MiscCategory(MiscCategory.SignalPlotSupported)]
	[RadioTechnology(RadioTechnology.Umts)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[SinglePropertyAccessor(PropertyAccessorType.PreparableGetAndSet)]
	public sealed partial class UtranRrcConnectionRejectCauseDescriptor : ConcreteInformationElementDescriptor<int>
	{
		/// <summary>
		/// The one and only instance of this descriptor.
		/// </summary>
		private static readonly UtranRrcConnectionRejectCauseDescriptor OneAndOnlyInstance;

		/// <summary>
		/// Returns an instance of UtranRrcConnectionRejectCauseDescriptor.
		/// </summary>
		/// <returns>A UtranRrcConnectionRejectCauseDescriptor</returns>
		public static UtranRrcConnectionRejectCauseDescriptor Instance
		{
			get { return (OneAndOnlyInstance); }
		}

		/// <summary>
		/// Implement in subclasses to return an instance of the information element
		/// for which a descriptor is provided.
		/// </summary>
		/// <param name="informationElementContract">An information element contract</param>
		/// <returns>An information element</returns>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return (new UtranRrcConnectionRejectCause((InformationElementContract<byte>)informationElementContract));
		}

		/// <summary>
		/// Implement in subclasses to add support for each unit of a
		/// measurement that applies to information elements that use this
		/// type of descriptor.
		/// </summary>
		protected override void OnAddUnits()
		{
			// The only support unit is the raw measurement value.
			Add(Unit.Integer, 0, 1, UnitOptions.Actual);
		}

		/// <summary>
		/// Implement in subclasses to perform unit specific initializations.
		/// For example, specifying a preferred format decimal count or
		/// instantiating a converter.
		/// </summary>
		/// <param name='unitDescriptor'>A unit descriptor</param> 
		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 1);
		}

		/// <summary>
		/// Initializes statics for this descriptor.
		/// </summary>
		static UtranRrcConnectionRejectCauseDescriptor()
		{
			OneAndOnlyInstance = new UtranRrcConnectionRejectCauseDescriptor();
		}
	}

	#endregion

	#region UtranRrcConnectionRejectWaitTime

	/// <summary>
	/// Concrete descriptor (information element type) for UtranRrcConnectionRejectWaitTime.
	/// </summary>
	[ContractType(typeof(InformationElementContract<byte>))]
	[DescriptionAttribute(InformationElementIdentity.UtranRrcConnectionRejectWaitTime)]
	[Group(GroupCategory.Primary)]
	[MeasurementCategory(MeasurementCategory.Event)]
	[MiscCategory(MiscCategory.SignalPlotSupported)]
	[RadioTechnology(RadioTechnology.Umts)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[SinglePropertyAccessor(PropertyAccessorType.PreparableGetAndSet)]
	public sealed partial class UtranRrcConnectionRejectWaitTimeDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// The one and only instance of this descriptor.
		/// </summary>
		private static readonly UtranRrcConnectionRejectWaitTimeDescriptor OneAndOnlyInstance;

		/// <summary>
		/// Returns an instance of UtranRrcConnectionRejectWaitTimeDescriptor.
		/// </summary>
		/// <returns>A UtranRrcConnectionRejectWaitTimeDescriptor</returns>
		public static UtranRrcConnectionRejectWaitTimeDescriptor Instance
		{
			get { return (OneAndOnlyInstance); }
		}

		/// <summary>
		/// Implement in subclasses to add support for each unit of a
		/// measurement that applies to information elements that use this
		/// type of descriptor.
		/// </summary>
		protected override void OnAddUnits()
		{

			Add(Unit.Integer, (byte)0, (byte)16, UnitOptions.Actual);
		}

		/// <summary>
		/// Implement in subclasses to perform unit specific initializations.
		/// For example, specifying a preferred format decimal count or
		/// instantiating a converter.
		/// </summary>
		/// <param name='unitDescriptor'>A unit descriptor</param> 
		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set((byte)0, (byte)16);
		}

		/// <summary>
		/// Implement in subclasses to return an instance of the information element
		/// for which a descriptor is provided.
		/// </summary>
		/// <param name="informationElementContract">An information element contract</param>
		/// <returns>An information element</returns>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return (new UtranRrcConnectionRejectWaitTime((InformationElementContract<byte>)informationElementContract));
		}

		/// <summary>
		/// Initializes statics for this descriptor.
		/// </summary>
		static UtranRrcConnectionRejectWaitTimeDescriptor()
		{
			OneAndOnlyInstance = new UtranRrcConnectionRejectWaitTimeDescriptor();
		}
	}

	#endregion

	#region UtranRrcConnectionRejectCause - UtranRrcConnectionRejectWaitTime

	/// <summary>
	/// Base composer for domain methods
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.UtranRrcConnectionRejectCause)]
	[ComposesInformationElement(InformationElementIdentity.UtranRrcConnectionRejectWaitTime)]
	public abstract class UtranRrcConnectionRejectComposer : Composer
	{
		/// <summary>
		/// Protected Constructor.
		/// </summary>
		protected UtranRrcConnectionRejectComposer()
		{
		}

		/// <summary>
		/// Creates a new information element for RrcConnectionRejectCause and sends it to downstream subscribers.
		/// </summary>
		/// <param name='utcTime'>UTC time</param>
		/// <param name='value'>RrcConnectionRejectCause</param>
		protected void CreateRrcConnectionRejectCause(UtcTime utcTime, byte value)
		{
			LatestUtranRrcConnectionRejectCause = new UtranRrcConnectionRejectCause(utcTime, ProviderInstanceIdentity, value);
			Send(LatestUtranRrcConnectionRejectCause);
		}

		/// <summary>
		/// Creates new info element for RrcConnectionRejectCause to manage information element out of context.
		/// </summary>
		/// <param name='utcTime'>UTC time</param>
		protected void CreateRrcConnectionRejectCauseOutOfContext(UtcTime utcTime)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranRrcConnectionRejectCause))
			{
				LatestUtranRrcConnectionRejectCause = new UtranRrcConnectionRejectCause(utcTime, ProviderInstanceIdentity);
				Send(LatestUtranRrcConnectionRejectCause);
			}
		}

		/// <summary>
		/// Creates a new information element for RrcConnectionRejectWaitTime and sends it to downstream subscribers.
		/// </summary>
		/// <param name='utcTime'>UTC time</param>
		/// <param name='value'>RrcConnectionRejectWaitTime</param>
		protected void CreateRrcConnectionRejectWaitTime(UtcTime utcTime, byte value)
		{
			LatestUtranRrcConnectionRejectWaitTime = new UtranRrcConnectionRejectWaitTime(utcTime, ProviderInstanceIdentity, value);
			Send(LatestUtranRrcConnectionRejectWaitTime);
		}

		/// <summary>
		/// Creates new info element for RrcConnectionRejectWaitTime to manage information element out of context.
		/// </summary>
		/// <param name='utcTime'>UTC time</param>
		protected void CreateRrcConnectionRejectWaitTimeOutOfContext(UtcTime utcTime)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranRrcConnectionRejectWaitTime))
			{
				LatestUtranRrcConnectionRejectWaitTime = new UtranRrcConnectionRejectWaitTime(utcTime, ProviderInstanceIdentity);
				Send(LatestUtranRrcConnectionRejectWaitTime);
			}
		}

		/// <summary>
		/// The most recent available UtranRrcConnectionRejectCause information element.
		/// </summary>
		protected UtranRrcConnectionRejectCause LatestUtranRrcConnectionRejectCause { get; private set; }

		/// <summary>
		/// The most recent available UtranRrcConnectionRejectWaitTime information element.
		/// </summary>
		protected UtranRrcConnectionRejectWaitTime LatestUtranRrcConnectionRejectWaitTime { get; private set; }
	}

	#endregion
}
