/*
 * Maps a product identity to a Nokia product object. Create looks up the identity's unique model
 * string in the repository singleton and switches on it against the constants below. It returns a
 * new instance of the matching product class, or null when the model matches none.
 */
namespace NORRIRA.Equipment.Nokia
{
    using NORRIRA.IdentityRepository;
    /// <summary>
    /// Sealed with a private constructor, so it is used only through the static Create.
    /// </summary>
    public sealed class ProductFactory
    {
        // The models as the identity repository names them (Repository.Instance[product].Unique.Model); but for the N95
        // they stood here in a shorter form that matched none, so no other phone got its product.
        private const string NokiaN95 = "N95";
        private const string Nokia6120 = "Nokia 6120";
        private const string Nokia6121 = "Nokia 6121";
        private const string Generic = "Nokia 01";
        private const string NokiaN96 = "Nokia N96";
        private const string Nokia6720 = "Nokia 6720";
        private const string NokiaC5 = "Nokia C5.xx";
        private const string NokiaC7 = "Nokia C7";

        private ProductFactory()
        {
        }

        /// <summary>
        /// The string match is exact and case-sensitive. For example, "Nokia C7" yields a NokiaC7,
        /// while "nokia c7" or "Nokia C7 " falls to the default and returns null, so callers must
        /// handle a null result.
        /// </summary>
        public static IProduct Create(Identity product)
        {
            IProduct equipment = null;
            string model = Repository.Instance[product].Unique.Model;
            switch(model)
            {
                case NokiaC7:
                    equipment = new NokiaC7();
                    break;

                case NokiaN95:
                    equipment = new NokiaN95();
                    break;

                case Nokia6120:
                    equipment = new Nokia6120();
                    break;
                case Nokia6121:
                    equipment = new Nokia6121();
                    break;
                case Generic:
                    equipment = new GenericNokia();
                    break;
                case NokiaN96:
                    equipment = new NokiaN96();
                    break;
                case Nokia6720:
                    equipment = new Nokia6720();
                    break;
                case NokiaC5:
                    equipment = new NokiaC5();
                    break;
                default:
                    break;
            }
            return equipment;
        }
    }
}
