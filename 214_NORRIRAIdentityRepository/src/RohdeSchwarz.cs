/*
 * Registers the Rohde & Schwarz device family. Static Identity values name the family and each
 * device. Private UniqueIdentity records pair each Identity with a zero, a display name and the
 * shared manufacturer string, and the private constructor adds them to the Family base. Instances
 * come only from CreateInstance, and every instance adds the same static records.
 */
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class RohdeSchwarz : Family
    {
        private const string RohdeSchwarzManufacturer = "Rohde & Schwarz";
        // Identities
        public static readonly Identity Family = new Identity("Rohde Schwarz");
        public static readonly Identity Generic = new Identity("11D37440-481C-4e46-B9F3-B9198E4C181C");
        public static readonly Identity TsmwLte = new Identity("{61B89FE7-CBFA-44DA-8C67-592B41F62E5A}");
        public static readonly Identity TsmwLteWcdma = new Identity("{E432A00C-83C9-4172-BC9E-492E7F7F1C62}");
        public static readonly Identity TsmwWcdma = new Identity("{E9857130-BA5C-4812-BE80-477585A6A96C}");

        // UniqueIdentities
        private static readonly UniqueIdentity RohdeSchwarzUnique =
            new UniqueIdentity(Generic, 0, "Rohde & Schwarz", RohdeSchwarzManufacturer);
        /// <summary>
        /// Static fields initialize in text order, so the Identity fields above must stay declared
        /// before these records; placed after them, the records would be built from null
        /// identities.
        /// </summary>
        private static readonly UniqueIdentity TsmwLteUnique = 
            new UniqueIdentity(TsmwLte, 0, "TSMW LTE", RohdeSchwarzManufacturer);
        private static readonly UniqueIdentity TsmwLteWcdmaUnique = 
            new UniqueIdentity(TsmwLteWcdma, 0, "TSMW LTE and WCDMA", RohdeSchwarzManufacturer);
        private static readonly UniqueIdentity TsmwWcdmaUnique = 
            new UniqueIdentity(TsmwWcdma, 0, "TSMW WCDMA", RohdeSchwarzManufacturer);

        private RohdeSchwarz()
            : base(new FamilyIdentity(Family, "RohdeSchwarz"))
        {
            // Only the generic entry is added with the extra true argument; the three TSMW entries
            // use the one-argument Add.
            Add(RohdeSchwarzUnique, true);
            Add(TsmwLteUnique);
            Add(TsmwLteWcdmaUnique);
            Add(TsmwWcdmaUnique);
        }

        // Create an instance of this family
        internal static RohdeSchwarz CreateInstance()
        {
            return new RohdeSchwarz();
        }
    }
}
