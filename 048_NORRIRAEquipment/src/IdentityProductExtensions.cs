using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    /// Written from its callers (the product table reads a model identity's product, model and space code
    /// identifications). Guess: the three are the model's name in its identity ("EMP C702" gives "C702"); the phones'
    /// real USB identifications stood nowhere.
    /// </summary>
    internal static class IdentityProductExtensions
    {
        extension(Identity identity)
        {
            internal string ProductIdentification
            {
                get { return ModelName(identity); }
            }

            internal string ModelIdentification
            {
                get { return ModelName(identity); }
            }

            internal string SpaceCode
            {
                get { return ModelName(identity); }
            }
        }

        private static string ModelName(Identity identity)
        {
            string value = identity.Value ?? string.Empty;
            return value.StartsWith("EMP ") ? value.Substring(4) : value;
        }
    }
}
