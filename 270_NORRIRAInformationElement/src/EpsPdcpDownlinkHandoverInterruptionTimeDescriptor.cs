namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents 'LTE Downlink PDCP Handover Interruption Time'.
    /// </summary>
    [Description(37172)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.EpsMisc)]
    [SinglePropertyAccessor(PropertyAccessorType.Write)]
    public sealed partial class EpsPdcpDownlinkHandoverInterruptionTimeDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        #region Fields

        /// <summary>
        /// The one and only instance of this descriptor.
        /// </summary>
        private static readonly EpsPdcpDownlinkHandoverInterruptionTimeDescriptor OneAndOnlyInstance;

        #endregion

        #region Construction

        /// <summary>
        /// Static constructor. De facto singleton creation.
        /// </summary>
        static EpsPdcpDownlinkHandoverInterruptionTimeDescriptor()
        {
            // The type initializer runs once, so Instance always returns this same descriptor.
            OneAndOnlyInstance = new EpsPdcpDownlinkHandoverInterruptionTimeDescriptor();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the singleton instance of this descriptor.
        /// </summary>
        public static EpsPdcpDownlinkHandoverInterruptionTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Overrides

        /// <see cref="EntityDescriptor.OnAddUnits"/>
        protected override void OnAddUnits()
        {
            // Milliseconds is the only unit. It is both default and preferred and is limited to
            // 0..1000 ms.
            this.Add(Unit.Millisecond, 0.0, 1000.0, UnitOptions.Default | UnitOptions.Preferred);
        }

        /// <see cref="EntityDescriptor&lt;T&gt;.OnPrepareUnit(UnitDescriptor&lt;T&gt;)"/>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // These bounds must match the range added in OnAddUnits. If only one changes, the two
            // ranges disagree.
            unitDescriptor.ValueRange.Set(0.0, 1000.0);
        }

        #endregion

        #region Private

        #endregion
    }
}
