using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Values are explicitly 0 and 1, and the converter shows localized descriptions instead of
    /// member names.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionConverter))]
    public enum PhoneFunctionality
    {
        [LocalizedDescription("EnumPhoneFunctionalityMinimum", typeof (Resources))] Minimum = 0,
        [LocalizedDescription("EnumPhoneFunctionalityFull", typeof (Resources))] Full = 1,
        /// <summary>
        /// The radio off (airplane mode): minimum functionality. Browsable(false) keeps it out of the lists once.
        /// </summary>
        [LocalizedDescription("EnumPhoneFunctionalityMinimum", typeof (Resources))] [Browsable(false)] Off = Minimum,
        // The Qualcomm driver's (029) names (guesses): airplane mode / offline is the minimum, online / normal the full.
        [Browsable(false)] AirplaneMode = Minimum,
        [Browsable(false)] Offline = Minimum,
        [Browsable(false)] Online = Full,
        [Browsable(false)] Normal = Full
    }
}
