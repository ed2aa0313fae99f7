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
    /// Qualcomm GSM Dedicated Mode WCDMA Cell List message.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DisplayName("GSM Dedicated Mode WCDMA Cell List")]
    [Message(ExtendedBaseMessages.QualcommGSMDedicatedModeWCDMACellList)]
    [ParentMessage(21082, typeof(QualcommGsmLogrecordMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommGsmDedicatedModeWcdmaCellList : QualcommGsmLogrecordMessage
    {
#pragma warning disable 1591 //No XML Comments for these fields
        private byte _Q_SearchC;
        private byte __3G_SearchPrio;
        private byte _NumFreqS;
        private ReadOnlyCollection<IeFreqInfo> m_freqInfo_array;
#pragma warning restore 1591 //No XML Comments for these fields


        #region MessageIdentifyMethod

        /// <summary>
        /// Identify GsmDedicatedModeWcdmaCellList from the specified cursor, returning the message if it can be identified, or null if not.
        /// </summary>
        /// <param name="manager">The hierarchy manager to use for creating new rows in the hierarchy if needed.<!-- Not used for simple messages. --></param>
        /// <param name="cursor">The cursor that identifies the next incoming data.</param>
        /// <param name="data">The complete RawFrame that is up for testing.</param>
        /// <param name="context">Constant information relevant to the message identification.<!-- Not used for simple messages. --></param>
        /// <returns>The identified message or null.</returns>
        [IdentifyMethod]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmDedicatedModeWcdmaCellList));
        } 
        
        #endregion


        /// <summary>
        /// Creates a <see cref="QualcommGsmDedicatedModeWcdmaCellList"/> instance.
        /// </summary>
        /// <param name="identity">The identity to use.</param>
        /// <param name="data">The entire frame being decoded.</param>
        /// <returns>A new instance.</returns>
        [CreateMethod]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmDedicatedModeWcdmaCellList(identity, data);
        }

        /// <summary>
        /// Creates a <see cref="QualcommGsmDedicatedModeWcdmaCellList"/> instance.
        /// </summary>
        /// <param name="identity">The identity to use.</param>
        /// <param name="data">The entire frame being decoded.</param>
        protected QualcommGsmDedicatedModeWcdmaCellList(MessageIdentity identity, Frame data): base(identity, data) {}

        /// <summary>
        /// Q_SearchC
        /// </summary>
        public byte Q_SearchC
        {
            get { return this._Q_SearchC; }
            internal set { this._Q_SearchC = value;  }
        }

        /// <summary>
        /// _3G_SearchPrio
        /// </summary>
        public byte _3G_SearchPrio
        {
            get { return this.__3G_SearchPrio; }
            internal set { this.__3G_SearchPrio = value;  }
        }

        /// <summary>
        /// NumFreqS
        /// </summary>
        public byte NumFreqS
        {
            get { return this._NumFreqS; }
            internal set { this._NumFreqS = value;  }
        }

        /// <summary>
        /// Qualcomm GSM Dedicated Mode WCDMA Cell Info Array
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeFreqInfo> FreqInfo_array
        {
            get{
                if(this.m_freqInfo_array == null)
                    this.m_freqInfo_array = new System.Collections.ObjectModel.ReadOnlyCollection<IeFreqInfo>(new System.Collections.Generic.List<IeFreqInfo>());
                return this.m_freqInfo_array;
            }
            internal set {this.m_freqInfo_array =  value;}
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
            this.Q_SearchC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this._3G_SearchPrio = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumFreqS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumFreqS > 3)
            {
                context.AddRangeFaultWarning(GSM.NumFreqSTooMany, this.NumFreqS, "Decoded value is restricted to 3", (int)(cursor.BitPosition - 8), (int)(cursor.BitPosition - 1));
            }
            int x = NumFreqS > 3 ? 3 : NumFreqS;
            List<IeFreqInfo> FreqInfo_lst = new List<IeFreqInfo>(x);
            for (int i = 0; i < 3 && i < NumFreqS && cursor.BitsLeft > 23; i++)	//MinLength in bits * NumItems
            {
                IeFreqInfo item = new IeFreqInfo();
                item.Decode(frame, cursor, context);
                FreqInfo_lst.Add(item);
            }
            FreqInfo_array = new ReadOnlyCollection<IeFreqInfo>(FreqInfo_lst);
        #pragma warning restore 219
        } 
        #endregion
    }
}
