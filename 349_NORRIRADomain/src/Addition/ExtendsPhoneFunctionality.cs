using System.Collections.Generic;
using NORRIRA.Configuration;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// The display text of the phone functionality modes, as the airplane mode control and activity show them.
    /// </summary>
    public static class ExtendsPhoneFunctionality
    {
        /// <summary>
        /// Each mode with its text; Off is Minimum, so it stands once.
        /// </summary>
        public static IEnumerable<KeyValuePair<PhoneFunctionality, string>> PhoneFunctionalities
        {
            get
            {
                yield return new KeyValuePair<PhoneFunctionality, string>(PhoneFunctionality.Minimum, StringValue(PhoneFunctionality.Minimum));
                yield return new KeyValuePair<PhoneFunctionality, string>(PhoneFunctionality.Full, StringValue(PhoneFunctionality.Full));
            }
        }

        public static string StringValue(this PhoneFunctionality value)
        {
            return EnumDescriptionConverter.GetDescription(value);
        }
    }
}
