/*
 * Gives typed access to a frame sub-header: a frame type byte, then a message identity and a
 * session identity, each stored as an unsigned 32-bit field inside a DataFrame.
 * SubHeader.SetupFields first creates the shared indicator byte, then calls OnSetupFields here to
 * add these fields. After that it stamps the indicator and length, so the properties are only
 * usable once setup has run.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.Storage.Frame
{
    /// <summary>
    /// Wraps the Frame sub-header (s=0).
    /// 
    /// Subheader general format:
    /// 0         1         2         3
    /// 01234567890123456789012345678901
    /// llllssss[       sub-header data           ]
    /// 
    /// l=length of sub-header in bytes
    /// s=sub-header indicator
    /// 
    /// Frame sub-header format, for s=0:
    /// 0         1         2         3
    /// 01234567890123456789012345678901
    /// llllssss[Fr][message-identity--][sessi
    /// on-identity   ]
    /// 
    /// F=frame type
    /// </summary>
    [Serializable]
    partial class FrameSubHeader : SubHeader
    {
        /// <summary>
        /// Null until OnSetupFields runs; every property and OnReset dereferences these fields.
        /// </summary>
        private ByteField frameTypeField;
        private UIntField messageIdentityField;
        private UIntField sessionIdentityField;

        public FrameType FrameType
        {
            get { return (FrameType)this.frameTypeField.Value; }
            set { this.frameTypeField.Value = (byte)value; }
        }

        public MessageIdentity Identity
        {
            get { return (MessageIdentity)this.messageIdentityField.Value; }
            set { this.messageIdentityField.Value = (uint)value; }
        }

        public int SessionIdentity
        {
            // The uint is cast to int, so in an unchecked context stored values above int.MaxValue
            // read back as negative numbers, and negative values are stored as large unsigned
            // ones.
            get { return (int)this.sessionIdentityField.Value; }
            set { this.sessionIdentityField.Value = (uint)value; }
        }

        #region SubHeader Overrides

        public new static int SizeOf
        {
            // Counts the indicator byte from SubHeader plus this class's own fields; 'new' hides
            // the base SizeOf, so callers must name FrameSubHeader to get the full size.
            get { return SubHeader.SizeOf + FrameSubHeader.OwnSizeOf; }
        }

        protected override void OnReset()
        {

            // SubHeader.Reset clears the indicator byte before calling this, so after a reset
            // every field of the sub-header is back to its reset value.
            this.frameTypeField.Reset();
            this.messageIdentityField.Reset();
            this.sessionIdentityField.Reset();
        }

        protected override void OnSetupFields(DataFrame storage)
        {
            // The fields are created in the same order as the layout in the summary: type, message
            // identity, session identity.
            this.frameTypeField = new ByteField(storage);
            this.messageIdentityField = new UIntField(storage);
            this.sessionIdentityField = new UIntField(storage);
        }

        protected override SubHeaderIndicator OnSubHeaderIndicator()
        {
            // SetupFields writes this indicator only when the stored length is still zero.
            return SubHeaderIndicator.FrameHeader;
        }

        private static int OwnSizeOf
        {
            get { return ByteField.SizeOf + UIntField.SizeOf + UIntField.SizeOf; }
        }

        #endregion
    }
}
