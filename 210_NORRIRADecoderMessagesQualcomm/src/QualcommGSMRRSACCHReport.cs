using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm GSM RR SACCH Report message.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DisplayName("GSM RR SACCH Report")]
    [Message(ExtendedBaseMessages.QualcommGSMRRSACCHReport)]
    [ParentMessage(20794, typeof(QualcommGsmLogrecordMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommGsmRrSacchReport : QualcommGsmLogrecordMessage
    {
#pragma warning disable 1591 //No XML Comments for these fields
        private IeQualcommArfcn _ServingBcchArfcn;
        private byte _RxLevFullAverage;
        private byte _RxLevSubAverage;
        private byte _RxQualFullAverage;
        private byte _RxQualSubAverage;
        private ushort _NCellCount;
        private ReadOnlyCollection<IeNCellMeasurment> m_n_CellMeas_array;
#pragma warning restore 1591 //No XML Comments for these fields


        #region MessageIdentifyMethod

        /// <summary>
        /// Identify GSMRRSACCHReport from the specified cursor, returning the message if it can be identified, or null if not.
        /// </summary>
        /// <param name="manager">The hierarchy manager to use for creating new rows in the hierarchy if needed.<!-- Not used for simple messages. --></param>
        /// <param name="cursor">The cursor that identifies the next incoming data.</param>
        /// <param name="data">The complete RawFrame that is up for testing.</param>
        /// <param name="context">Constant information relevant to the message identification.<!-- Not used for simple messages. --></param>
        /// <returns>The identified message or null.</returns>
        [IdentifyMethod]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmRrSacchReport));
        } 
        
        #endregion


        /// <summary>
        /// Creates a <see cref="QualcommGsmRrSacchReport"/> instance.
        /// </summary>
        /// <param name="identity">The identity to use.</param>
        /// <param name="data">The entire frame being decoded.</param>
        /// <returns>A new instance.</returns>
        [CreateMethod]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmRrSacchReport(identity, data);
        }

        /// <summary>
        /// Creates a <see cref="QualcommGsmRrSacchReport"/> instance.
        /// </summary>
        /// <param name="identity">The identity to use.</param>
        /// <param name="data">The entire frame being decoded.</param>
        protected QualcommGsmRrSacchReport(MessageIdentity identity, Frame data): base(identity, data) {}

        /// <summary>
        /// ServingBCCHARFCN
        /// </summary>
        public IeQualcommArfcn ServingBcchArfcn
        {
            get { return this._ServingBcchArfcn; }
            internal set { this._ServingBcchArfcn = value;  }
        }

        /// <summary>
        /// RxLevFullAverage
        /// </summary>
        public byte RxLevFullAverage
        {
            get { return this._RxLevFullAverage; }
            internal set { this._RxLevFullAverage = value;  }
        }

        /// <summary>
        /// RxLevSubAverage
        /// </summary>
        public byte RxLevSubAverage
        {
            get { return this._RxLevSubAverage; }
            internal set { this._RxLevSubAverage = value;  }
        }

        /// <summary>
        /// RxQualFullAverage
        /// </summary>
        public byte RxQualFullAverage
        {
            get { return this._RxQualFullAverage; }
            internal set { this._RxQualFullAverage = value;  }
        }

        /// <summary>
        /// RxQualSubAverage
        /// </summary>
        public byte RxQualSubAverage
        {
            get { return this._RxQualSubAverage; }
            internal set { this._RxQualSubAverage = value;  }
        }

        /// <summary>
        /// NCellCount
        /// </summary>
        public ushort NCellCount
        {
            get { return this._NCellCount; }
            internal set { this._NCellCount = value; }
        }

        /// <summary>
        /// NCellMeasurement
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeNCellMeasurment> N_CellMeas_array
        {
            get{
                if(this.m_n_CellMeas_array == null)
                    this.m_n_CellMeas_array = new System.Collections.ObjectModel.ReadOnlyCollection<IeNCellMeasurment>(new System.Collections.Generic.List<IeNCellMeasurment>());
                return this.m_n_CellMeas_array;
            }
            internal set {this.m_n_CellMeas_array =  value;}
        }

        #region MessageDecodeMethod
        /// <summary>
        /// Decode the message contents from the incoming byte array.
        /// </summary>
        /// <param name="frame">Frame data</param>
        /// <param name="cursor">The cursor that identifies the current position in the bit array.</param>
        /// <param name="context">Provides information of the environment, such as what version of the L3 specification is relevant for decoding this message.</param>
        [MessageDecodeMethod]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        #pragma warning disable 219 //Unneccessary assignment of value, required for compile
            base.DecodeMessage(frame, cursor, context);
			IeQualcommArfcn ServingBCCHARFCN_t = new IeQualcommArfcn();
			ServingBCCHARFCN_t.Decode(frame, cursor, context);
            this.ServingBcchArfcn = ServingBCCHARFCN_t;
            this.RxLevFullAverage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RxLevSubAverage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RxQualFullAverage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RxQualSubAverage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NCellCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (NCellCount > 32)
            {
                context.AddRangeFaultWarning(GSM.NCellCountTooMany, this.NCellCount, "Decoded value is restricted to 32", (int)(cursor.BitPosition - 16), (int)(cursor.BitPosition - 1));
            }
            int x = NCellCount > 32 ? 32 : NCellCount;
            List<IeNCellMeasurment> N_CellMeas_lst = new List<IeNCellMeasurment>(x);
            for (int i = 0; i < 32 && i < NCellCount && cursor.BitsLeft > 31; i++)	//MinLength in bits * NumItems
            {
                IeNCellMeasurment item = new IeNCellMeasurment();
                item.Decode(frame, cursor, context);
                N_CellMeas_lst.Add(item);
            }
            N_CellMeas_array = new ReadOnlyCollection<IeNCellMeasurment>(N_CellMeas_lst);
        #pragma warning restore 219
        } 
        #endregion
    }
}
