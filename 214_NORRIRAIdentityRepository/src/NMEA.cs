using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// NMEA family.
    /// </summary>
    [FamilyType]
    public sealed class NMEA : Family
    {   
        /// <summary>
        /// Identity of the  family.
        /// </summary>
        public static readonly Identity Family = new Identity("NMEA");

        /// <summary>
        /// Identity of the generic NMEA device.
        /// </summary>
        public static readonly Identity Generic = new Identity("NMEA 01");
        
        private static readonly UniqueIdentity NmeaUnique = new UniqueIdentity(Generic, "NMEA", "NMEA");

        private NMEA()
            : base(new FamilyIdentity(Family, "NMEA"))
        {
            Add(NmeaUnique, true);
        }

        internal static NMEA CreateInstance()
        {
            return new NMEA();
        }
    }

}
