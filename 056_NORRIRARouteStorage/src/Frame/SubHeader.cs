using System;
using NORRIRA.DataModel;

namespace NORRIRA.Route.Storage.Frame
{
    /// <summary>
    /// Wraps a sub-header
    /// </summary>
    [Serializable]
    internal abstract class SubHeader : DataFrame
    {
        private const int IndicatorFieldLength = 1;

        private ByteField headerIndicatorField;

        /// <summary>
        /// Wraps the header indicator, an 8-bit field holding the sub-header length and the sub-header indicator, which determines the
        /// sub-header type.
        /// </summary>
        public SubHeaderIndicator SubHeaderIndicator
        {
            get { return (SubHeaderIndicator)(byte)((this.headerIndicatorField.Value & 0xf0) >> 4); }
            set { this.headerIndicatorField.Value = (byte)(this.headerIndicatorField.Value | ((byte)value << 4)); }
        }

        public byte SubHeaderLength
        {
            get { return (byte)(this.headerIndicatorField.Value & 0x0f); }
            set { this.headerIndicatorField.Value = (byte)(this.headerIndicatorField.Value | (byte)(value & 0x0f)); }
        }

        public void Reset()
        {
            this.headerIndicatorField.Reset();
            this.OnReset();
        }

        public static int SizeOf
        {
            get { return ByteField.SizeOf; }
        }

        internal void SetupFields(DataFrame storage)
        {
            this.headerIndicatorField = new ByteField(storage);
            this.OnSetupFields(storage);

            if (this.SubHeaderLength == 0)
            {
                this.SubHeaderIndicator = this.OnSubHeaderIndicator();

                // now we know the size of the entire sub-header we can set up
                // the indicator 
                this.SubHeaderLength = (byte)(this.Length - 1);
                    // don't include the field itself in 'length'
            }
        }

        protected abstract void OnReset();
        protected abstract void OnSetupFields(DataFrame storage);
        protected abstract SubHeaderIndicator OnSubHeaderIndicator();

        protected SubHeader(int length)
            : base(length + IndicatorFieldLength) /* count in the 'header indicator' field */
        {
        }
    }
}
