// Written: the export, trending and legend descriptions that HiSilicon message properties carry
// (HiSiliconEventMessage.cs, HiSiliconUeCommandResponseMessages.cs). They stood nowhere; the files name their
// namespace. Members are those the files use; nothing in this tree reads them yet.
namespace NORRIRA.Decoder.Framework.Persistence.Saving
{
    using System;

    /// <summary>Whether a property is shown (in an export, a trend).</summary>
    public enum Visibility
    {
        Visible,
        Invisible
    }

    /// <summary>Whether a property may be trended.</summary>
    public enum TrendingCapability
    {
        NotAllowed,
        Allowed
    }

    /// <summary>How trended values are aggregated.</summary>
    public enum AggregationType
    {
        None
    }

    /// <summary>The kind of a legend entry.</summary>
    public enum LegendType
    {
        Information
    }

    /// <summary>The scale a property is plotted on.</summary>
    public enum PlotScaleType
    {
        Linear
    }

    /// <summary>A property's column in an Excel export.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExcelExportAttribute : Attribute
    {
        public ExcelExportAttribute(string columnName, Visibility visibility)
        {
            ColumnName = columnName;
            Visibility = visibility;
        }

        public string ColumnName { get; private set; }

        public Visibility Visibility { get; private set; }
    }

    /// <summary>How a property is trended.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TrendingInformationAttribute : Attribute
    {
        public TrendingInformationAttribute(TrendingCapability capability, string propertyName, AggregationType aggregation, Visibility visibility)
        {
            Capability = capability;
            PropertyName = propertyName;
            Aggregation = aggregation;
            Visibility = visibility;
        }

        public TrendingCapability Capability { get; private set; }

        public string PropertyName { get; private set; }

        public AggregationType Aggregation { get; private set; }

        public Visibility Visibility { get; private set; }
    }

    /// <summary>A property's line in a message summary; {Name} stands for the property's value.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DisplaySummaryInfoAttribute : Attribute
    {
        public DisplaySummaryInfoAttribute(string format)
        {
            Format = format;
        }

        public string Format { get; private set; }

        public int Order { get; set; }
    }

    /// <summary>A property's legend entry.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class LegendInfoAttribute : Attribute
    {
        public LegendInfoAttribute(string text, LegendType type)
        {
            Text = text;
            Type = type;
        }

        public string Text { get; private set; }

        public LegendType Type { get; private set; }
    }

    /// <summary>The scale a property is plotted on.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ScaleAttribute : Attribute
    {
        public ScaleAttribute(string name, PlotScaleType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public PlotScaleType Type { get; private set; }
    }

    /// <summary>What a property's values mean ("0: Stop\r\n1: Start\r\n") and the enum they come from.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ValueDescriptionAttribute : Attribute
    {
        public ValueDescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }

        public string Enum { get; set; }

        public Type ValueType { get; set; }
    }
}
