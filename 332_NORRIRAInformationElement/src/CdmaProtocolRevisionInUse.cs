/*
 * Defines the information element for the CDMA protocol revision in use, stored as a byte,
 * together with a composer that turns raw readings into sent elements. A descriptor fixes its unit
 * and range. A derived composer calls CreateIfChanged with each decoded revision and
 * CreateOutOfContext when the value no longer applies. Both update
 * LatestCdmaProtocolRevisionInUse, so a value already reported in context is not sent again. The
 * descriptor declares a single unitless range with bounds 0 and 7.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region Information element

    public sealed partial class CdmaProtocolRevisionInUse : InformationElement<CdmaProtocolRevisionInUse, byte>
    {
        /// <summary>
        /// The byte widens to int without loss. An element failing IsValid gives an empty
        /// Nullable&lt;int&gt;, and key and unit are ignored.
        /// </summary>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            return this.IsValid() ? new Nullable<int>((int)this.Value) : new Nullable<int>();
        }

        public override string ToString(int key, Unit unit)
        {
            // The invariant culture keeps the digits the same in any locale, so 6 becomes "6".
            return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    #endregion

    #region Information element composer

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CdmaProtocolRevisionInUse)]
    public abstract class CdmaProtocolRevisionInUseComposer : Composer
    {
        private CdmaProtocolRevisionInUse latestCdmaProtocolRevisionInUse;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first reading, or when the latest element is already out
            // of context.
            if (this.LatestCdmaProtocolRevisionInUse != null)
            {
                if (this.LatestCdmaProtocolRevisionInUse.InContext)
                {
                    // The replacement carries no value and becomes the latest element before it is
                    // sent.
                    this.LatestCdmaProtocolRevisionInUse = new CdmaProtocolRevisionInUse(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestCdmaProtocolRevisionInUse);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A new element is sent when there is no prior element, the prior one is out of
            // context, or its byte differs. For example, a prior in-context 3 with value 3 sends
            // nothing, while value 4 sends a new element.
            if (this.LatestCdmaProtocolRevisionInUse == null ||
                !this.LatestCdmaProtocolRevisionInUse.InContext ||
                this.LatestCdmaProtocolRevisionInUse.Value.CompareTo(value) != 0)
            {
                this.LatestCdmaProtocolRevisionInUse = new CdmaProtocolRevisionInUse(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestCdmaProtocolRevisionInUse);
            }
        }

        protected CdmaProtocolRevisionInUse LatestCdmaProtocolRevisionInUse
        {
            get
            {
                return this.latestCdmaProtocolRevisionInUse;
            }

            private set
            {
                this.latestCdmaProtocolRevisionInUse = value;
            }
        }
    }

    #endregion

    #region Information element descriptor

    [MeasurementCategory(DataModel.MeasurementCategory.Unknown)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Gsm)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Cdma)]
    [MiscCategory(Domain.Refinement.MiscCategory.Handset)]
    [Group(Domain.Refinement.GroupCategory.System)]
    [Description(IdentityRepository.InformationElementIdentity.CdmaProtocolRevisionInUse)]
    [SinglePropertyAccessor(PropertyAccessorType.Signed)]
    public sealed partial class CdmaProtocolRevisionInUseDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly CdmaProtocolRevisionInUseDescriptor OneAndOnlyInstance = new CdmaProtocolRevisionInUseDescriptor();

        public static CdmaProtocolRevisionInUseDescriptor Instance => OneAndOnlyInstance;

        protected override void OnAddUnits()
        {
            // Registers the single unitless unit with bounds 0 and 7.
            this.Add(Unit.None, (byte)0, (byte)7, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Sets the same bounds on each unit descriptor being prepared. This must stay in step
            // with OnAddUnits, so changing one bound means changing both.
            unitDescriptor.ValueRange.Set((byte)0, (byte)7);
        }
    }

    #endregion
}
