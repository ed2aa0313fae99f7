/*
 * Defines a text information element holding the CDMA station classmark, a composer that sends it
 * when it changes, and a descriptor registering it as a text property. A derived composer passes
 * each decoded string to CreateIfChanged and calls CreateOutOfContext when the reading lapses.
 * LatestCdmaStationClassmark holds the last element sent and drives both decisions.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    #region Information element

    public sealed partial class CdmaStationClassmark : InformationElement<CdmaStationClassmark, string>
    {
        /// <summary>
        /// An invalid element formats as an empty string; otherwise the string value is returned.
        /// </summary>
        public override string ToString(int key, Unit unit) => this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }
    #endregion

    #region Information element composer

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CdmaStationClassmark)]
    public abstract class CdmaStationClassmarkComposer : Composer
    {
        private CdmaStationClassmark latestCdmaStationClassmark;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only a current in-context element is superseded by a value-less one.
            if (this.LatestCdmaStationClassmark != null && this.LatestCdmaStationClassmark.InContext)
            {
                this.LatestCdmaStationClassmark = new CdmaStationClassmark(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaStationClassmark);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, string value)
        {
            // With no prior element, or one out of context, the value is sent without comparing.
            if (this.LatestCdmaStationClassmark == null || this.LatestCdmaStationClassmark.InContext == false)
            {
                this.LatestCdmaStationClassmark = new CdmaStationClassmark(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestCdmaStationClassmark);
            }
            else if (string.Compare(this.LatestCdmaStationClassmark.Value, value, StringComparison.Ordinal) != 0)
            {
                // Same action as the first branch, reached only when an in-context value has
                // really changed.
                this.LatestCdmaStationClassmark = new CdmaStationClassmark(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestCdmaStationClassmark);
            }
        }

        protected CdmaStationClassmark LatestCdmaStationClassmark
        {
            get => this.latestCdmaStationClassmark;
            private set => this.latestCdmaStationClassmark = value;
        }
    }

    #endregion

    #region Information element descriptor

    [Group(Domain.Refinement.GroupCategory.System)]
    [SinglePropertyAccessor(PropertyAccessorType.Text)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Cdma)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Gsm)]
    [MeasurementCategory(DataModel.MeasurementCategory.Unknown)]
    [Description(IdentityRepository.InformationElementIdentity.CdmaStationClassmark)]
    [MiscCategory(Domain.Refinement.MiscCategory.Handset)]
    public sealed partial class CdmaStationClassmarkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// One shared descriptor instance, exposed through Instance.
        /// </summary>
        private static readonly CdmaStationClassmarkDescriptor OneAndOnlyInstance = new CdmaStationClassmarkDescriptor();

        public static CdmaStationClassmarkDescriptor Instance => OneAndOnlyInstance;
    }
    #endregion
}
