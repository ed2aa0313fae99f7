/*
 * Defines a phone family with a generic Identity and sixteen model identities. Each is wrapped in
 * a UniqueIdentity together with a number, a display string and the shared manufacturer constant,
 * giving seventeen entries. The private constructor adds all of them to the Family base, starting
 * with the generic entry, which is the only one passed true. Other code in the assembly gets an
 * instance through CreateInstance.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Nokia family.
    /// </summary>
    [FamilyType]
    public sealed class Nokia : Family
    {
        /// <summary>
        /// Passed as the last argument of every UniqueIdentity below, so all entries carry the same
        /// manufacturer string.
        /// </summary>
        private const string NokiaManufacturer = "Nokia";

        /// <summary>
        /// Identity of the Nokia family.
        /// </summary>
        public static readonly Identity Family = new Identity("Nokia");

        /// <summary>
        /// Identity of the generic Nokia phone.
        /// </summary>
        public static readonly Identity Generic = new Identity("Nokia 01");
        /// <summary>
        /// The Identity strings are not uniform. Most start with the manufacturer prefix, but N95
        /// and C7 do not, and two end in ".xx". Each is stored exactly as written.
        /// </summary>
        public static readonly Identity NokiaN95 = new Identity("N95");
        public static readonly Identity Nokia6120 = new Identity("Nokia 6120");
        public static readonly Identity Nokia6121 = new Identity("Nokia 6121");
        public static readonly Identity NokiaN96 = new Identity("Nokia N96");
        public static readonly Identity Nokia6720 = new Identity("Nokia 6720");
        public static readonly Identity NokiaC5 = new Identity("Nokia C5.xx");
        public static readonly Identity Nokia6086 = new Identity("Nokia 6086");
        public static readonly Identity Nokia7376 = new Identity("Nokia 7376");
        public static readonly Identity NokiaN75 = new Identity("Nokia N75.xx");
        public static readonly Identity Nokia6680 = new Identity("Nokia 6680");
        public static readonly Identity Nokia6651 = new Identity("Nokia 6651");
        public static readonly Identity Nokia6230 = new Identity("Nokia 6230");
        public static readonly Identity Nokia6280 = new Identity("Nokia 6280");
        public static readonly Identity Nokia6630 = new Identity("Nokia 6630");
        public static readonly Identity Nokia6125 = new Identity("Nokia 6125");
        public static readonly Identity NokiaC7 = new Identity("C7");

        /// <summary>
        /// The numbers are not unique across entries. This one and Nokia7376Unique both pass 29998,
        /// Nokia6120Unique and Nokia6121Unique both pass 531, and NokiaC5Unique and NokiaC7Unique
        /// both pass 0, so the number alone does not tell these entries apart.
        /// </summary>
        private static readonly UniqueIdentity NokiaUnique = new UniqueIdentity(Generic, 29998, "Nokia 01", NokiaManufacturer);
        private static readonly UniqueIdentity NokiaN95Unique = new UniqueIdentity(NokiaN95, 530, "N95", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6120Unique = new UniqueIdentity(Nokia6120, 531, "Nokia 6120", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6121Unique = new UniqueIdentity(Nokia6121, 531, "Nokia 6121", NokiaManufacturer);
        private static readonly UniqueIdentity NokiaN96Unique = new UniqueIdentity(NokiaN96, 533, "Nokia N96", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6720Unique = new UniqueIdentity(Nokia6720, 534, "Nokia 6720", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6086Unique = new UniqueIdentity(Nokia6086, 529, "Nokia 6086", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia7376Unique = new UniqueIdentity(Nokia7376, 29998, "Nokia 7376", NokiaManufacturer);
        private static readonly UniqueIdentity NokiaN75Unique = new UniqueIdentity(NokiaN75, 528, "Nokia N75.xx", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6680Unique = new UniqueIdentity(Nokia6680, 520, "Nokia 6680", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6651Unique = new UniqueIdentity(Nokia6651, 525, "Nokia 6651", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6230Unique = new UniqueIdentity(Nokia6230, 500, "Nokia 6230", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6280Unique = new UniqueIdentity(Nokia6280, 522, "Nokia 6280", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6630Unique = new UniqueIdentity(Nokia6630, 521, "Nokia 6630", NokiaManufacturer);
        private static readonly UniqueIdentity Nokia6125Unique = new UniqueIdentity(Nokia6125, 532, "Nokia 6125", NokiaManufacturer);
        private static readonly UniqueIdentity NokiaC5Unique = new UniqueIdentity(NokiaC5, 0, "Nokia C5.xx",  NokiaManufacturer);
        /// <summary>
        /// Here the Identity text is "C7" while the display string carries the prefix, so the two
        /// strings of one entry need not match.
        /// </summary>
        private static readonly UniqueIdentity NokiaC7Unique = new UniqueIdentity(NokiaC7, 0, "Nokia C7",  NokiaManufacturer);

        /// <summary>
        /// Static field initializers finish before the first instance is built, so every
        /// UniqueIdentity added below is already set. Each of those was itself built from an
        /// Identity declared above it.
        /// </summary>
        private Nokia()
            : base(new FamilyIdentity(Family, "Nokia"))
        {
            Add(NokiaUnique, true);
            Add(NokiaN95Unique);
            Add(Nokia6120Unique);
            Add(Nokia6121Unique);
            Add(NokiaN96Unique);
            Add(Nokia6720Unique);
            Add(Nokia6086Unique);
            Add(Nokia7376Unique);
            Add(NokiaN75Unique);
            Add(Nokia6680Unique);
            Add(Nokia6651Unique);
            Add(Nokia6230Unique);
            Add(Nokia6280Unique);
            Add(Nokia6630Unique);
            Add(Nokia6125Unique);
            Add(NokiaC5Unique);
            Add(NokiaC7Unique);
        }

        /// <summary>
        /// Each call builds a separate instance and repeats all seventeen Add calls. Nothing here
        /// caches the result.
        /// </summary>
        internal static Nokia CreateInstance()
        {
            return new Nokia();
        }
    }
}
