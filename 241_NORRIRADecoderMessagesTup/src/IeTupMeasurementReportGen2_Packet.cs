using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Implements: 4.01: IeTupMeasurementReportGen2_Packet
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTupMeasurementReportGen2_Packet
	{
        private IeTupSignalStrengthValueShort7Bit ri;
        private IeTupSignalStrengthValueShort7Bit rj;
        private IeTupSignVarLong7Bit rk;
        private IeTupTimingAdvance7Bit rl;
        private IeTupRxQualLong4Bit rm;
        private IeTupTransmittedPower rn;
        private byte ro;

		/// <summary>
		/// Gets RLA_P.
		/// </summary>
        public IeTupSignalStrengthValueShort7Bit RLA_P
        {
            get
            {
                return ri;
            }
            internal set
            {
                ri = value;
            }
        }

		/// <summary>
		/// Gets Cn.
		/// </summary>
        public IeTupSignalStrengthValueShort7Bit Cn
        {
            get
            {
                return rj;
            }
            internal set
            {
                rj = value;
            }
        }

		/// <summary>
		/// Gets SIGN_VAR.
		/// </summary>
        public IeTupSignVarLong7Bit SIGN_VAR
        {
            get
            {
                return rk;
            }
            internal set
            {
                rk = value;
            }
        }

		/// <summary>
		/// Gets TimingAdvance.
		/// </summary>
        public IeTupTimingAdvance7Bit TimingAdvance
        {
            get
            {
                return rl;
            }
            internal set
            {
                rl = value;
            }
        }

		/// <summary>
		/// Gets RxQual.
		/// </summary>
        public IeTupRxQualLong4Bit RxQual
        {
            get
            {
                return rm;
            }
            internal set
            {
                rm = value;
            }
        }

		/// <summary>
		/// Gets TxPower.
		/// </summary>
        public IeTupTransmittedPower TxPower
        {
            get
            {
                return rn;
            }
            internal set
            {
                rn = value;
            }
        }

		/// <summary>
		/// Gets reserved.
		/// </summary>
        public byte reserved
        {
            get
            {
                return ro;
            }
            internal set
            {
                ro = value;
            }
        }


        public IeTupMeasurementReportGen2_Packet()
        {
        }

		/// <summary>
		/// Decodes the provided data into this instance.
		/// </summary>
		/// <param name="frame">The data to decode.</param>
		/// <param name="cursor">The cursor indicating the start position.</param>
		/// <param name="context">Contains information that can assist in 
        /// packet decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            RLA_P = new IeTupSignalStrengthValueShort7Bit();
            RLA_P.Decode(frame, cursor, context);

            Cn = new IeTupSignalStrengthValueShort7Bit();
            Cn.Decode(frame, cursor, context);

            SIGN_VAR = new IeTupSignVarLong7Bit();
            SIGN_VAR.Decode(frame, cursor, context);

            TimingAdvance = new IeTupTimingAdvance7Bit();
            TimingAdvance.Decode(frame, cursor, context);

            RxQual = new IeTupRxQualLong4Bit();
            RxQual.Decode(frame, cursor, context);

            TxPower = new IeTupTransmittedPower();
            TxPower.Decode(frame, cursor, context);

            reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
	}
}
