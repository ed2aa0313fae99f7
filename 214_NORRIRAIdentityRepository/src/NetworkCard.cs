/*
 * Builds the network-card family from five Identity values and four UniqueIdentity entries made
 * from them. The private constructor adds those entries to the Family base, and only the generic
 * entry is passed true. Other code in the assembly gets an instance through CreateInstance.
 */
using NORRIRA.Core;
using System.Workflow.ComponentModel;

namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class NetworkCard : Family
    {
        public static readonly Identity Family = new Identity("Network card");
        public static readonly Identity Generic = new Identity("Network card");
        public static readonly Identity Ethernet = new Identity("Ethernet");
        public static readonly Identity WLAN = new Identity("WLAN");
        public static readonly Identity Bluetooth = new Identity("Bluetooth");

        private static readonly string NetworkCardManufacturer = string.Empty;
        /// <summary>
        /// Static initializers run in declaration order, so each Identity field must stay above the
        /// UniqueIdentity that reads it, or it would still be null here. Only EthernetUnique passes
        /// a numeric argument.
        /// </summary>
        private static readonly UniqueIdentity GenericUnique = new UniqueIdentity(Generic, "Network card", NetworkCardManufacturer);
        private static readonly UniqueIdentity EthernetUnique = new UniqueIdentity(Ethernet, 701, "Network card (Ethernet)", NetworkCardManufacturer);
        private static readonly UniqueIdentity WlanUnique = new UniqueIdentity(WLAN, "Network card (WLAN)", NetworkCardManufacturer);
        private static readonly UniqueIdentity BluetoothUnique = new UniqueIdentity(Bluetooth, "Network card (Bluetooth)", NetworkCardManufacturer);

        private NetworkCard()
            : base(new FamilyIdentity(Family, "NetworkCard"))
        {
            Add(GenericUnique, true);
            Add(EthernetUnique);
            Add(WlanUnique);
            Add(BluetoothUnique);
        }

        /// <summary>
        /// Each call returns a new instance, and all four Add calls run again on it.
        /// </summary>
        internal static NetworkCard CreateInstance()
        {
            return new NetworkCard();
        }
    }
}
