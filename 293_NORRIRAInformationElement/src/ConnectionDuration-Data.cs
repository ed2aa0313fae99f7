/*
 * ConnectionDuration carries a Duration and converts it to a number or text only when IsValid
 * accepts the key and unit, otherwise giving null or an empty string. ConnectionDurationComposer
 * builds and sends these elements and remembers the last one sent, which CreateOutOfContext uses
 * to decide whether to send an element built without a value. ConnectionDurationDescriptor exposes
 * a single shared instance.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class ConnectionDuration : InformationElement <ConnectionDuration, Duration>
	{
		public override double? ToDouble(int key, Unit unit)
		{
			if (!IsValid(key, unit)) { return null; }

			return Value.ToDouble(unit);
		}

		public override string ToString(int key, Unit unit)
		{
			return IsValid(key, unit) ? Value.ToString(unit, 1) : String.Empty;
		}
	}


	[ComposesInformationElement (InformationElementIdentity.ConnectionDuration)]
	public abstract class ConnectionDurationComposer : Composer
	{
		protected void Create (UtcTime utcTime, Duration value)
		{
			// The element is stored before it is sent so that a later CreateOutOfContext call can
			// inspect it.
			LatestConnectionDuration = new ConnectionDuration (utcTime, ProviderInstanceIdentity, value);
			Send (LatestConnectionDuration);
		}

		protected void CreateOutOfContext (UtcTime utcTime)
		{
			// Nothing is sent before the first Create call, while the property is still null, or
			// when the last element sent is not in context.
			if (LatestConnectionDuration != null && LatestConnectionDuration.InContext)
			{
				LatestConnectionDuration = new ConnectionDuration (utcTime, ProviderInstanceIdentity);
				Send (LatestConnectionDuration);
			}
		}

		protected ConnectionDuration LatestConnectionDuration { get; private set; }
	}

	[SinglePropertyAccessor					(int.MaxValue, "ConnectionDuration", PropertyAccessorType.Duration)]
	[ NORRIRA.Domain.Refinement.Description	(InformationElementIdentity.ConnectionDuration)]
	public sealed partial class ConnectionDurationDescriptor : DataDurationDescriptor
	{
		/// <summary>
		/// Information element name.
		/// </summary>
		private const string InformationElementName = "ConnectionDuration";

		private static readonly ConnectionDurationDescriptor OneAndOnlyInstance;
		public static ConnectionDurationDescriptor Instance { get { return OneAndOnlyInstance; } }

		static ConnectionDurationDescriptor()
		{
			// Runs once before the type is first used, so Instance returns this same object on
			// every call.
			OneAndOnlyInstance = new ConnectionDurationDescriptor();
		}
	}
}
