// Written: the GSM cell change element (InformationElementIdentity.GsmCellChange), its value, its descriptor and its
// composer base, which stood nowhere. 311 RefinementShared's Internal/GsmCellChangeComposer (and the vendors' composers
// derived from it) create it from a handover command, a cell change order or a new BCCH with
// new GsmCellChangeParameters(mode, target BCCH ARFCN, target BSIC); about 15 of 311's composers read Value.ModeValue,
// Value.Arfcn and Value.Bsic. Made as this part's internal elements are (guesses).

namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The mode the mobile changes in and the BCCH ARFCN and BSIC of the target cell.
    /// </summary>
    [Serializable]
    public sealed class GsmCellChangeParameters : IEquatable<GsmCellChangeParameters>
    {
        public GsmCellChangeParameters(ModeValue modeValue, GsmArfcn arfcn, GsmBsic bsic)
        {
            this.ModeValue = modeValue;
            this.Arfcn = arfcn ?? GsmArfcn.InvalidValue;
            this.Bsic = bsic;
        }

        public ModeValue ModeValue { get; private set; }

        public GsmArfcn Arfcn { get; private set; }

        public GsmBsic Bsic { get; private set; }

        /// <summary>
        /// The message that caused the cell change (311's GsmNeighborComposer asks whether it was a handover command).
        /// </summary>
        public IIdentifiable ProducedBy { get; internal set; }

        public bool Equals(GsmCellChangeParameters other)
        {
            return other != null && this.ModeValue == other.ModeValue && object.Equals(this.Arfcn, other.Arfcn) && object.Equals(this.Bsic, other.Bsic);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as GsmCellChangeParameters);
        }

        public override int GetHashCode()
        {
            return ((int)this.ModeValue * 397) ^ (this.Arfcn != null ? this.Arfcn.GetHashCode() : 0) ^ (this.Bsic != null ? this.Bsic.GetHashCode() : 0);
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2}", this.ModeValue, this.Arfcn, this.Bsic);
        }
    }

    public sealed class GsmCellChange : InternalInformationElement<GsmCellChange, GsmCellChangeParameters>
    {
        public GsmCellChange(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, GsmCellChangeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCellChange(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, GsmCellChangeParameters value)
            : base(value, GsmCellChangeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.UeState)]
    [Description(InformationElementIdentity.GsmCellChange)]
    public sealed class GsmCellChangeDescriptor : InternalInformationElementDescriptor
    {
        private static readonly GsmCellChangeDescriptor OneAndOnlyInstance = new GsmCellChangeDescriptor();

        private GsmCellChangeDescriptor()
        {
            this.Initialize();
        }

        public static GsmCellChangeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmCellChange)]
    public abstract class GsmCellChangeComposer : Composer
    {
        protected GsmCellChange LatestGsmCellChange { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmCellChange != null && LatestGsmCellChange.InContext)
            {
                LatestGsmCellChange = new GsmCellChange(utcTime, this.ProviderInstanceIdentity);
                Send(LatestGsmCellChange);
            }
        }

        /// <summary>
        /// Sends the cell change, with the message that caused it, when none is in context or it differs from the latest one.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IIdentifiable message, GsmCellChangeParameters value)
        {
            value.ProducedBy = message;
            if (LatestGsmCellChange == null || !LatestGsmCellChange.InContext || !value.Equals(LatestGsmCellChange.Value))
            {
                LatestGsmCellChange = new GsmCellChange(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestGsmCellChange);
            }
        }
    }
}
