using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePucchConfiguration
    {
        private byte deltaShift;
        private byte nRbCqi;
        private byte nCsAn;
        private ushort n1PucchAn;

        /// <summary>
        /// Gets the delta shift PUCCH.
        /// </summary>
        public byte DeltaShift
        {
            get
            {
                return this.deltaShift;
            }

            internal set
            {
                this.deltaShift = value;
            }
        }

        /// <summary>
        /// Gets the N_RB_CQI PUCCH.
        /// </summary>
        public byte n_rb_cqi
        {
            get
            {
                return this.nRbCqi;
            }

            internal set
            {
                this.nRbCqi = value;
            }
        }

        /// <summary>
        /// Gets the N_CS_AN PUCCH.
        /// </summary>
        public byte n_cs_an
        {
            get
            {
                return this.nCsAn;
            }

            internal set
            {
                this.nCsAn = value;
            }
        }

        /// <summary>
        /// Gets the n1 PUCCH AN.
        /// </summary>
        public ushort n1_pucch_an
        {
            get
            {
                return this.n1PucchAn;
            }

            internal set
            {
                this.n1PucchAn = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame that contains the data to decode.</param>
        /// <param name="cursor">The cursor specifies where in the frame the decoder should continue decoding.</param>
        /// <param name="context">The decoder context to use during decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.DeltaShift = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (this.DeltaShift > 3)
            {
                context.AddRangeFaultWarning(Guid.Empty.ToString(), this.DeltaShift, Enum.GetName(typeof(Semantics.Reserved), 3), cursor.BitPosition - 2, cursor.BitPosition - 1);
            }

            this.n_rb_cqi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            if (this.n_rb_cqi > 98)
            {
                context.AddRangeFaultWarning("7d9443c9-d845-478e-bcbb-336f8bacf0f6", this.n_rb_cqi, Enum.GetName(typeof(Semantics.Reserved), 99), cursor.BitPosition - 7, cursor.BitPosition - 1);
            }

            this.n_cs_an = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.n1_pucch_an = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
        }
    }
}
