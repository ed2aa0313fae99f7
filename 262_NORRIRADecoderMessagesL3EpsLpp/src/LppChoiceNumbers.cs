namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    // The numbers of the CHOICE alternatives (the _choice_ fields) under the names that 256's text formatters compare
    // them with; they stood nowhere. Each number is the one under which the IE's Decode reads the alternative. The two
    // scope sets (normalScope 0, extendedScope 1) are a guess: their formatters compare them with the normal scope's own
    // alternative number.

    /// <summary>GNSS-UTC-Model's alternatives.</summary>
    public static class IeGNSS_UTC_Model_OptionalNormalScope
    {
        public static class utcModelChoice
        {
            public const byte utcModel1 = 0;
            public const byte utcModel2 = 1;
            public const byte utcModel3 = 2;
            public const byte utcModel4 = 3;
        }
    }

    /// <summary>GNSS-AuxiliaryInformation's scopes.</summary>
    public static class IeGNSS_AuxiliaryInformation_NormalExtended
    {
        public static class ChoiceEnum
        {
            public const byte normalScope = 0;
            public const byte extendedScope = 1;
        }
    }

    /// <summary>GNSS-NavigationModelReq's scopes.</summary>
    public static class IeGNSS_NavigationModelReq_NormalExtended
    {
        public static class ChoiceEnum
        {
            public const byte normalScope = 0;
            public const byte extendedScope = 1;
        }
    }

    public partial class IeNetworkTime
    {
        /// <summary>NetworkTime's cellID alternatives.</summary>
        public static class OptionalNormalScopeAlternatives
        {
            public const byte OptionaleUTRA = 0;
            public const byte OptionaluTRA = 1;
            public const byte OptionalgSM = 2;
        }

        /// <summary>NetworkTime's UTRA mode alternatives.</summary>
        public static class OptionalNormalScopeAlternatives2
        {
            public const byte Optionalfdd = 0;
            public const byte Optionaltdd = 1;
        }
    }
}
