#region Namespaces

using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Downlink Burst Profile IE
    /// <para>Source: IEEE P802.16REVd/D5-2004 Table 323a (10.1.3 DL-MAP IE)</para>
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapBurstProfileIe
    {
        private ushort diuc;

        /// <summary>
        /// DIUC Profile Index.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 8.4.3.2 Downlink Interval Usage Code.</para>
        /// </summary>
        public ushort Diuc
        {
            get
            {return diuc;
            }
            internal set
            {
                diuc = value;
            }
        }
        private ushort numCid;

        /// <summary>
        /// Number of CIDs utilising this DIUC Profile.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 10.1.3 4 DL-MAP Burst Profile IE</para>
        /// </summary>
        public ushort NumCid
        {
            get
            {return numCid;
            }
            internal set
            {
                numCid = value;
            }
        }
        private IeCidVec cidList;

        /// <summary>
        /// List of 16-bit CIDs utilising this DIUC profile.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 10.1.3 4 DL-MAP Burst Profile IE</para>
        /// </summary>
        public IeCidVec CidList
        {
            get
            {return cidList;
            }
            internal set
            {
                cidList = value;
            }
        }
        private ushort ofdmaSymbolOffset;

        /// <summary>
        /// OFDMA Symbol Offset.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 10.1.3 4 DL-MAP Burst Profile IE</para>
        /// </summary>
        public ushort OfdmaSymbolOffset
        {
            get
            {return ofdmaSymbolOffset;
            }
            internal set
            {
                ofdmaSymbolOffset = value;
            }
        }
        private ushort subchannelOffset;

        /// <summary>
        /// Subchannel Offset.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 10.1.3 4 DL-MAP Burst Profile IE</para>
        /// </summary>
        public ushort SubchannelOffset
        {
            get
            {return subchannelOffset;
            }
            internal set
            {
                subchannelOffset = value;
            }
        }
        private IeBoostingType boosting;

        /// <summary>
        /// Power scaling of the burst with Respect to a mean symbol power.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 10.1.3 4 DL-MAP Burst Profile IE</para>
        /// </summary>
        public IeBoostingType Boosting
        {
            get
            {return boosting;
            }
            internal set
            {
                boosting = value;
            }
        }
        private ushort numOfdmaSymbols;

        /// <summary>
        /// Number of OFDMA Symbols allocated.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 10.1.3 4 DL-MAP Burst Profile IE</para>
        /// </summary>
        public ushort NumOfdmaSymbols
        {
            get
            {return numOfdmaSymbols;
            }
            internal set
            {
                numOfdmaSymbols = value;
            }
        }
        private ushort numSubchannels;

        /// <summary>
        /// Number of Subchannels.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 10.1.3 4 DL-MAP Burst Profile IE</para>
        /// </summary>
        public ushort NumSubchannels
        {
            get
            {return numSubchannels;
            }
            internal set
            {
                numSubchannels = value;
            }
        }
        private IeRepCodingIndType repCodingInd;

        /// <summary>
        /// Repetition Coding Indication.
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 8.4.3.2</para>
        /// </summary>
        public IeRepCodingIndType RepCodingInd
        {
            get
            {return repCodingInd;
            }
            internal set
            {
                repCodingInd = value;
            }
        }
        /// <summary>
        /// Decodes the specified data frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeCidVec cidVector;
            cidVector = new IeCidVec();
            cidVector.Decode(frame, cursor, context);
            CidList = cidVector;
            OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeBoostingType boostingIe;
            boostingIe = new IeBoostingType();
            boostingIe.Decode(frame, cursor, context);
            Boosting = boostingIe;
            NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeRepCodingIndType repCodingIndIe;
            repCodingIndIe = new IeRepCodingIndType();
            repCodingIndIe.Decode(frame, cursor, context);
            RepCodingInd = repCodingIndIe;
        }
    }
}
