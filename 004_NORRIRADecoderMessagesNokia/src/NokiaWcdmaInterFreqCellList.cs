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
    /// Contains the the WCDMA Inter frequency cell list
    /// </summary>
    /// 
    [MessageAttribute((MessageIdentity)38296)]
    [ParentMessage(new byte[] { 4, 10, 1 }, typeof(NokiaV3Message))]
    [DisplayName("WCDMA Inter Frequency Cell List")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NokiaWcdmaInterFreqCellList : NokiaV3Message
    {
        private ReadOnlyCollection<IeInterFreqCellInfo> m_cellInfo_ARRAY;
        private UInt16 _cellInfoSize;
        private UInt16 _cellCount;

        #region Factory Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaInterFreqCellList));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaInterFreqCellList(identity, data);
        }

        protected NokiaWcdmaInterFreqCellList(MessageIdentity identity, Frame data)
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
        /// UTRAN Frequency Cell List
        /// </summary>
        public ReadOnlyCollection<IeInterFreqCellInfo> cellInfo_ARRAY
        {
            get
            {
                if (m_cellInfo_ARRAY == null)
                {
                    m_cellInfo_ARRAY = new ReadOnlyCollection<IeInterFreqCellInfo>(new List<IeInterFreqCellInfo>());
                }
                return m_cellInfo_ARRAY;
            }
            internal set
            {
                m_cellInfo_ARRAY = value;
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
            this.cellCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            var collectionSize = this.cellCount > ushort.MaxValue ? ushort.MaxValue : cellCount;
            List<IeInterFreqCellInfo> cellInfo = new List<IeInterFreqCellInfo>(collectionSize);
            for (int i = 0; i < 0xffff && i < this.cellCount; i++)
            {
                IeInterFreqCellInfo cellInfoItem = new IeInterFreqCellInfo();
                cellInfoItem.Decode(frame, cursor, context);
                cellInfo.Add(cellInfoItem);
            }
            this.cellInfo_ARRAY = new ReadOnlyCollection<IeInterFreqCellInfo>(cellInfo);

        }

        #endregion

    }
}
