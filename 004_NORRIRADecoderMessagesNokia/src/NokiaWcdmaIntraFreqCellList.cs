using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Contains the the WCDMA Intra frequency cell list
    /// </summary>
    /// 
    [MessageAttribute((MessageIdentity)38295)]
    [ParentMessage(new byte[] { 4, 10, 0 }, typeof(NokiaV3Message))]
    [DisplayName("WCDMA Intra Frequency Cell List")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NokiaWcdmaIntraFreqCellList : NokiaV3Message
    {
        private ReadOnlyCollection<UInt16> m_scramblingCode_ARRAY;
        private UInt16 _cellInfoSize;
        private UInt16 _dlUarfcn;
        private UInt16 _cellCount;

        #region Factory Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaIntraFreqCellList));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaIntraFreqCellList(identity, data);
        }

        protected NokiaWcdmaIntraFreqCellList(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion


        #region Public Properties
        /// <summary>
        /// Cell Info Size
        /// </summary>
        public UInt16 cellInfoSize
        {
            get
            {
                return _cellInfoSize;
            }
            internal set
            {
                _cellInfoSize = value;
            }
        }
        /// <summary>
        /// DL UARFCN
        /// </summary>
        public UInt16 dlUarfcn
        {
            get
            {
                return _dlUarfcn;
            }
            internal set
            {
                _dlUarfcn = value;
            }
        }
        /// <summary>
        /// Cell Count
        /// </summary>
        public UInt16 cellCount
        {
            get
            {
                return _cellCount;
            }
            internal set
            {
                _cellCount = value;
            }
        }
        /// <summary>
        /// Scrambling Code
        /// </summary>
        public ReadOnlyCollection<UInt16> scramblingCode_ARRAY
        {
            get
            {
                if (m_scramblingCode_ARRAY == null)
                {
                    m_scramblingCode_ARRAY = new ReadOnlyCollection<UInt16>(new List<UInt16>());
                }
                return m_scramblingCode_ARRAY;
            }
            internal set
            {
                m_scramblingCode_ARRAY = value;
            }
        }
        #endregion

        #region DecodeMessage
        /// <summary>
        /// Decoding the V3 frame read from the DataFrame
        /// </summary>
        /// <param name="frame">Frame to read from</param>
        /// <param name="cursor">Cursor position</param>
        /// <param name="context">Context of the current decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.cellInfoSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.dlUarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.cellCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            var collectionSize = this.cellCount > ushort.MaxValue ? ushort.MaxValue : cellCount;
            List<UInt16> scramblingCode = new List<UInt16>(collectionSize);
            for (int i = 0; i < 0xffff && i < this.cellCount; i++)
            {
                scramblingCode.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            this.scramblingCode_ARRAY = new ReadOnlyCollection<UInt16>(scramblingCode);

        }

        #endregion
    }
}
