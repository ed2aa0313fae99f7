using System;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Functional hints for the Consumer
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1714:FlagsEnumsShouldHavePluralNames")]
    [Flags]
    public enum PropertyAccessorType
    {
        /// <summary>
        /// Flags: Int32 and Double may combine with Default, e.g. 0x1 | 0x2 = 0x3.
        /// </summary>
        None = 0x0,
        Default = 0x1, //basic ordered data collection
        Int32 = 0x2, //for building histogram
        Double = 0x4,
        // No valid accessor type: PropertyAccessorAttribute refuses it.
        Invalid = -1,
        // Names that information element part 089 uses (added by ieenums.py; numbers and aliases are guesses).
        Importable = None,
        Retrievable = None,
        // Names that information element part 230 uses (added by ieenums.py; numbers and aliases are guesses).
        Enum = None,
        EnumValue = None,
        IndependentOfKey = None,
        Numeric = Double,
        ReadWrite = None,
        Scalar = None,
        Simple = None,
        SingleProperty = None,
        Text = None,
        Value = None,
        // Names that information element part 312 uses (added by ieenums.py; numbers and aliases are guesses).
        Antenna = None,
        Average = None,
        Best = None,
        Cell = None,
        Concrete = None,
        DataAccessor = None,
        Get = None,
        GetPercentageValue = None,
        GetPropertyValue = None,
        Gettable = None,
        GreekMeu = None,
        Indexer = None,
        Key = None,
        KeyFull = None,
        Latest = None,
        LongValue = None,
        Mapped = None,
        MinMax = None,
        MinMaxAvg = None,
        MultidimensionalValue = None,
        NoDecimal = None,
        NonDimensional = None,
        Other = None,
        PrimaryAssert = None,
        PrimaryOnly = None,
        PrimaryValue = None,
        Property = None,
        Read = None,
        SecondaryOnly = None,
        SingleConstant = None,
        Static = None,
        Tuple = None,
        TwoDecimals = Double,
        ValueFull = None,
        Write = None,
        // Names that information element part 182 uses (added by ieenums.py; numbers and aliases are guesses).
        Boolean = None,
        KeyToChipPosKey = None,
        PerSystem = None,
        Standard = None,
        TwoState = None,
        // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
        AvgBySum = None,
        Blocked = None,
        Collection = None,
        Collector = None,
        Column = None,
        ColumnList = None,
        ConditionalPublicInstanceProperty = None,
        Contract = None,
        Direct = None,
        Enumerable = None,
        General = None,
        GetSet = None,
        InInformationCollectionForLocalUse = None,
        Index = None,
        Integer = Int32,
        LiveUpdate = None,
        LongProperty = None,
        Max = None,
        Name = None,
        Network = None,
        NonStandardised = None,
        NullableEnumerable = None,
        OneAndOnly = None,
        OnlyInContext = None,
        PropertyValue = None,
        RadioSystem = None,
        Reflection = None,
        Regular = None,
        Single = None,
        String = None,
        Temporary = None,
        Unit = None,
        Valid = None,
        ValueAccess = None,
    }
}
