// Small members that the formatters call and that stood nowhere, written from their callers.
namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;

    // deltaMCS-Enabled-r10 ENUMERATED {en0, en1}
    internal static class IeUplinkPowerControlDedicatedSCell_r10_deltaMCS_Enabled_r10
    {
        public const byte en0 = 0;
        public const byte en1 = 1;
    }

    // accumulationEnabled-r10 BOOLEAN
    internal static class IeUplinkPowerControlDedicatedSCell_r10_accumulationEnabled_r10
    {
        public const byte @false = 0;
        public const byte @true = 1;
    }

    // pathlossReferenceLinking-r10 ENUMERATED {pCell, sCell}
    internal static class IeUplinkPowerControlDedicatedSCell_r10_pathlossReferenceLinking_r10
    {
        public const byte pCell = 0;
        public const byte sCell = 1;
    }

    // qcl-Operation ENUMERATED: the formatter names its two values replace and add (guess: in that order).
    internal static class IePDSCH_ConfigDedicated_v1130_qcl_Operation
    {
        public const byte replace = 0;
        public const byte add = 1;
    }

    // The value the epslgen formatters compare a BOOLEAN with: FALSE (0).
    internal enum Bool
    {
        dummyValue = 0,
    }

    /// <summary>The format of one value of a bit or octet string.</summary>
    internal static class IeAsn1PerStringValue
    {
        public const string LookupFormat = "{0}";
    }

    internal static class FormatterExtensions
    {
        /// <summary>Whether an optional element is absent.</summary>
        public static bool IsNullPointer(this object value)
        {
            return value == null;
        }

        // The name that three ESM formatters hand to TextUtility.GetFormatMessageMethod: guess, the namespace of this
        // part's formatters, which names no formatter type, so that nothing is formatted before their elements.
        extension(TextDecoderContext context)
        {
            public string Namespace => typeof(FormatterExtensions).Namespace;
        }
    }
}

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>keyChangeIndicator BOOLEAN of SecurityConfigHO, which 267's formatter reads under 155's namespace.</summary>
    public static class IeKeyChangeIndicator
    {
        public static string GetValueText(byte value)
        {
            return value == 0 ? "false" : "true";
        }
    }
}
