/*
 * Builds the ServiceProvider identity family from five entries. The GUIDs are public constants, so
 * callers can use them where a compile-time value is required, such as attribute arguments or
 * switch labels. Each constant feeds a static Identity, which is then wrapped in a UniqueIdentity.
 * All five entries share one second GUID. The private constructor registers them with Add, and new
 * instances come from the internal CreateInstance.
 */
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
	[FamilyType]
	public sealed class ServiceProvider : Family
	{
		#region Constants

		public const string FamilyString = "{1A034F24-3957-4452-9746-54EE4E94EA17}";
		public const string PinpointString = "{07B8C479-F307-4144-8BD6-49B0182A41B3}";
		public const string FilemarkString = "{F2256F11-4C74-4970-9487-E79B88A72583}";
		public const string MtuPositionString = "{2C0CAC63-3494-4450-B0B3-1437D81B8837}";
		public const string PerformanceCounterString = "{A3AA66B3-4377-46FF-A8EE-45C64E3AC77E}";
		public const string SystemEventString = "{D73B55AC-1FFC-4BBE-95CB-565CAB23B8A0}";

		private const string ServiceProviderManufacturer = "Ascom";

		#endregion

		#region Identities

		/// <summary>
		/// These initializers read constants, so their order relative to the constants does not
		/// matter. The UniqueIdentity fields below do depend on these fields being set first.
		/// </summary>
		public static readonly Identity Family = new Identity(FamilyString);
		public static readonly Identity Pinpoint = new Identity(PinpointString);
		public static readonly Identity Filemark = new Identity(FilemarkString);
		public static readonly Identity MtuPosition = new Identity(MtuPositionString);
		public static readonly Identity PerformanceCounter = new Identity(PerformanceCounterString);
		public static readonly Identity SystemEvent = new Identity(SystemEventString);

		#endregion

		#region Identifiers

		/// <summary>
		/// Every entry uses the overload with the numeric argument 0 and the same second GUID
		/// string.
		/// </summary>
		private static readonly UniqueIdentity PinpointUnique =
			new UniqueIdentity(Pinpoint, 0, "{575C5EEE-C3DC-4b34-ACB3-EE1E76E96CE5}", "{7EE3ED2E-8F7B-403A-90CE-12B0AAEA88E2}");

		private static readonly UniqueIdentity FilemarkUnique =
			new UniqueIdentity(Filemark, 0, "{075043F1-7CA2-427b-8CC7-6A1C87E91630}", "{7EE3ED2E-8F7B-403A-90CE-12B0AAEA88E2}");

		private static readonly UniqueIdentity PerformanceCounterUnique =
			new UniqueIdentity(PerformanceCounter, 0, "{4784FAB3-B1FB-451d-9F79-BE451B1DA75E}", "{7EE3ED2E-8F7B-403A-90CE-12B0AAEA88E2}");

		private static readonly UniqueIdentity SystemEventUnique =
			new UniqueIdentity(SystemEvent, 0, "{3118E348-4D1D-4d88-A844-E932F053D73F}", "{7EE3ED2E-8F7B-403A-90CE-12B0AAEA88E2}");

		private static readonly UniqueIdentity MtuPositionUnique =
			new UniqueIdentity(MtuPosition, 0, "{25AF312A-5831-413f-99DC-84EAA260203D}", "{7EE3ED2E-8F7B-403A-90CE-12B0AAEA88E2}");

		#endregion

		#region Constructors

		private ServiceProvider()
			: base(new FamilyIdentity(Family, "ServiceProvider"))
		{
			// No entry is passed true, so this family has no generic entry. The registration order
			// is Pinpoint, Filemark, PerformanceCounter, SystemEvent, MtuPosition, which differs
			// from the field declaration order.
			Add(PinpointUnique);
			Add(FilemarkUnique);
			Add(PerformanceCounterUnique);
			Add(SystemEventUnique);
			Add(MtuPositionUnique);
		}

		/// <summary>
		/// Each call returns a new instance; the private constructor leaves this as the only way to
		/// create one.
		/// </summary>
		internal static ServiceProvider CreateInstance()
		{
			return new ServiceProvider();
		}

		#endregion
	}

}
