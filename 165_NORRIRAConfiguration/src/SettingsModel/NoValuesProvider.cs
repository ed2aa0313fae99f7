/*
 * A settings value provider that never supplies values, shared through the single Instance because
 * the constructor is private. TryGetValue always returns false with default(TOutValue), and
 * AreEqual always returns false, whatever the arguments.
 */
namespace NORRIRA.Configuration.SettingsModel
{
    internal sealed class NoValuesProvider : ISettingsValueProvider
    {
        private static readonly NoValuesProvider OneAndOnlyInstance;

        public bool TryGetValue<TOutValue>(string propertyName, out TOutValue value)
        {
            value = default(TOutValue);
            return false;
        }

        public bool AreEqual(string propertyName, object value)
        {
            return false;
        }

        public static NoValuesProvider Instance { get { return OneAndOnlyInstance; } }

        static NoValuesProvider()
        {
            OneAndOnlyInstance = new NoValuesProvider();
        }

        private NoValuesProvider()
        {
        }
    }
}
