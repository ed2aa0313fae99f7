using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// UL-MAP information element (IE) for a hybrid automatic repeat-request (HARQ) uplink acknowledgment (ACK) channel.
    /// </summary>
    /// <remarks>
    /// Corresponds to Table 557 of IEEE Std 802.16.
    /// </remarks>
    [Serializable()][GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeUlMapHarqAckchRegionIe
    {
        /// <summary>
        /// Connection identifier.
        /// </summary>
        public UInt16 Cid
        {
          get
          {
            return bgp;
          }

          internal set
          {
            bgp = value;
          }

        }

        /// <value>
        /// Valid values: 14
        /// </value>
        public UInt16 Uiuc
        {
          get
          {
            return bgq;
          }

          internal set
          {
            bgq = value;
          }

        }

        public UInt16 Extended2Uiuc
        {
          get
          {
            return bgr;
          }

          internal set
          {
            bgr = value;
          }

        }

        /// <summary>
        /// Number of bytes in the IE.
        /// </summary>
        public UInt16 Length
        {
          get
          {
            return bgs;
          }

          internal set
          {
            bgs = value;
          }

        }

        /// <summary>
        /// OFDMA symbol (uplink symbol) offset of the first symbol of the allocated region within the uplink subframe.
        /// </summary>
        public UInt16 OfdmaSymbolOffset
        {
          get
          {
            return bgt;
          }

          internal set
          {
            bgt = value;
          }

        }

        /// <summary>
        /// The first subchannel of the allocated region within the uplink subframe.
        /// </summary>
        public UInt16 SubchannelOffset
        {
          get
          {
            return bgu;
          }

          internal set
          {
            bgu = value;
          }

        }

        /// <summary>
        /// Number of OFDMA symbols of HARQ ACK channel.
        /// </summary>
        public UInt16 NumOfdmaSymbols
        {
          get
          {
            return bgv;
          }

          internal set
          {
            bgv = value;
          }

        }

        /// <summary>
        /// Number of subchannels allocated for HARQ ACK channel.
        /// </summary>
        public UInt16 NumSubchannels
        {
          get
          {
            return bgw;
          }

          internal set
          {
            bgw = value;
          }

        }

        private UInt16 bgp;
        private UInt16 bgq;
        private UInt16 bgr;
        private UInt16 bgs;
        private UInt16 bgt;
        private UInt16 bgu;
        private UInt16 bgv;
        private UInt16 bgw;

        /////////////////////////////////////////////////////////////////
        // <summary> Decodes message upon iap request. </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context )
        {

                Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                Extended2Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      
    }
    }
}
