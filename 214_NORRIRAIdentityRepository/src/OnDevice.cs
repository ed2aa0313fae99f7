/*
 * Defines a family with one entry, the TCP simulator identity, built without a numeric argument
 * and added to the Family base without the true flag. CreateInstance returns a new instance on
 * each call.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// On the device family.
    /// </summary>
    [FamilyType]
    public sealed class OnDevice : Family
    {
        private const string AscomManufacturer = "Ascom";

        /// <summary>
        /// Identity of the On The Device family.
        /// </summary>
        public static readonly Identity Family = new Identity("Live scanners");

        public static readonly Identity TcpSimulator = new Identity("NORRIRA Simulator TCP");

        /// <summary>
        /// Unlike the other families in these files, this one has no Generic identity, so this
        /// entry is the only one registered.
        /// </summary>
        private static readonly UniqueIdentity TcpSimulatorUnique = new UniqueIdentity(TcpSimulator, "NORRIRA Simulator TCP", AscomManufacturer);

        private OnDevice()
            : base(new FamilyIdentity(Family, "OnDevice"))
        {
            Add(TcpSimulatorUnique);
        }

        internal static OnDevice CreateInstance()
        {
            return new OnDevice();
        }
    }
}
