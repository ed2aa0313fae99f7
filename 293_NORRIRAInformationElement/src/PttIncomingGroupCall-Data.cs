/*
 * PttIncomingGroupCallDescriptor is a singleton descriptor for double values, built in its static
 * constructor. PttIncomingGroupCallComposer sends a new PttIncomingGroupCall on each call and
 * keeps no reference to it, so it has no out-of-context method. The element wraps a UtcTime and
 * reports its DateTime tick count as a number or as text when valid.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor					(PropertyAccessorType.Timestamp)]
	[Group									(GroupCategory.Data)]
	[NORRIRA.Domain.Refinement.Description		(InformationElementIdentity.PttIncomingGroupCall)]
	[RadioTechnology						(RadioTechnology.WCDma)]
	[MiscCategory							(MiscCategory.AddedSinceProbe3_1)]
	public sealed partial class PttIncomingGroupCallDescriptor
	:
		ConcreteInformationElementDescriptor<double>
	{
		static PttIncomingGroupCallDescriptor () { MyInstance = new PttIncomingGroupCallDescriptor (); }

		static private readonly PttIncomingGroupCallDescriptor MyInstance;

		public static PttIncomingGroupCallDescriptor Instance { get { return MyInstance; } }
	}

	[ComposesInformationElement (InformationElementIdentity.PttIncomingGroupCall)]
	public abstract class PttIncomingGroupCallComposer : Composer
	{
		protected void CreatePttIncomingGroupCall (UtcTime utcTime, UtcTime value)
		{
			Send (new PttIncomingGroupCall (utcTime, ProviderInstanceIdentity, value));
		}
	}

	public sealed partial class PttIncomingGroupCall : InformationElement <PttIncomingGroupCall, UtcTime>
	{
		public override double? ToDouble(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{ return null; }

			DateTime time = Value.Time;
			// The long tick count is widened implicitly to double.
			return time.Ticks;
		}

		public override string ToString(int key, Unit unit)
		{
			if (!IsValid(key, unit)) { return String.Empty; }

			// Invariant culture keeps the text a plain digit string that does not depend on the
			// machine's locale; an invalid element gives an empty string instead.
			var result = Value.Time.Ticks.ToString (CultureInfo.InvariantCulture);
			return result;
		}


		protected override void Publish()
		{
			Publish(this);
		}
	}
}
