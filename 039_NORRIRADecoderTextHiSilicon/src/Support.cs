// Types that the formatters name and that stood nowhere, written from their callers.
namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// The sides (channels) that a HiSilicon command response names in its CatMode field. Guess: the members numbered in
    /// the order the formatter lists them.
    /// </summary>
    public enum HiSiliconSideType
    {
        SIDE_TYPE_SMS = 0,
        SIDE_TYPE_GPS = 1,
        SIDE_TYPE_LOG = 2,
        SIDE_TYPE_HOSTS = 3
    }

    /// <summary>Display name of a value that a formatter shows as an IE: its type's [DisplayName], else the type's name.</summary>
    internal static class DisplayNameUtility
    {
        public static string GetDisplayNameText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            Type type = value.GetType();
            var attributes = (DisplayNameAttribute[])type.GetCustomAttributes(typeof(DisplayNameAttribute), true);
            return attributes.Length > 0 ? attributes[0].DisplayName : type.Name;
        }
    }

    // Types whose names the formatters pass to TextUtility.GetFormatMessageMethod (typeof(...).Name) as the formatter of
    // a message's shared fields; no such formatter stands anywhere, so the lookup finds nothing.
    internal static class HiSiliconL3DataMessageField
    {
    }

    internal static class HiSiliconHsdpaReptActualField
    {
    }

    internal static class HiSiliconGprsRlcDprotPduActualField
    {
    }
}

namespace NORRIRA.Localization.Literals
{
    /// <summary>
    /// The localized literal that three formatters format an enumerated value's text with. Guess: written from its callers
    /// (each formats one value with it), the plain "{0}".
    /// </summary>
    internal static class LiteralsResourceStringsXlfContent
    {
        public const string Lut_40034_456DF38B_ED40_45B2_9406_BA6CB7D08FF7 = "{0}";
    }
}
