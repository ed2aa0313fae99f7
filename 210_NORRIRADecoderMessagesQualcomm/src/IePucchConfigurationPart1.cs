using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents an IePucchConfigurationPart1
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePucchConfigurationPart1
    {
        private byte deltaShift;
        private byte nRbCqi;

        /// <summary>
        /// Gets DeltaShift
        /// </summary>
        public byte DeltaShift
        {
            get { return this.deltaShift; }

            internal set { this.deltaShift = value; }
        }

        /// <summary>
        /// Gets n_rb_cqi
        /// </summary>
        public byte n_rb_cqi
        {
            get { return this.nRbCqi; }

            internal set { this.nRbCqi = value; }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">Bit position where to start decoding data and will be updated to point to right after where the decoding ended.</param>
        /// <param name="context">DecoderContext for decoding Message element.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.DeltaShift = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (this.DeltaShift > 3)
            {
                context.AddRangeFaultWarning(MessageStrings.DataErrorFaultWarning, this.DeltaShift, MessageStrings.AllowedRangeFaulWarningMessage, cursor.BitPosition - 2, cursor.BitPosition - 1);
            }

            this.n_rb_cqi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            if (this.n_rb_cqi > 98)
            {
                context.AddRangeFaultWarning(MessageStrings.ValueFaultWarning, this.n_rb_cqi, MessageStrings.AllowedRangeFaulWarningMessage, cursor.BitPosition - 7, cursor.BitPosition - 1);
            }
        }
    }
}
