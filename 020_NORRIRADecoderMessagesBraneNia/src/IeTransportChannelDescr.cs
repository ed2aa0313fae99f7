using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia {
    /// <summary>
    /// Contains an unique ID for each transport channel in the message, and the configuration of transport channel features
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeTransportChannelDescr {

        #region fields

        private IeTvpLength1_3 m_ieiLength;
        private byte m_typeDirection;
        private byte m_trChId;
        private byte m_chCoding;
        private byte m_tti;
        private byte m_crcSize;
        private byte m_dlBlerTarget;
        private byte m_tfsListLength;
        private ReadOnlyCollection<IeTransportChannelDescr.TFSListElement> m_tFSList;
        #endregion

        #region properties

        /// <summary>
        /// Gets and sets IeiLength value.
        /// Indicates the length of the information element. including type and length fields.
        /// </summary>
        public IeTvpLength1_3 IeiLength {
            get { return m_ieiLength; }
            internal set { m_ieiLength = value; }
        }

        /// <summary>
        /// Gets and sets TypeDirection value.
        /// Selects from music, speech, video, background, interactive, streaming RT(Real-Time) or NRT(Non-Real-Time) and uplink or downlink
        /// </summary>
        public byte TypeDirection {
            get { return m_typeDirection; }
            internal set { m_typeDirection = value; }
        }

        /// <summary>
        /// Gets and sets TrChId value.
        /// A Transport Channel ID.
        /// </summary>
        public byte TrChId {
            get { return m_trChId; }
            internal set { m_trChId = value; }
        }

        /// <summary>
        /// Gets and sets ChCoding value.
        /// Channel coding types are:
        /// </summary>
        public byte ChCoding {
            get { return m_chCoding; }
            internal set { m_chCoding = value; }
        }

        /// <summary>
        /// Gets and sets TTI value.
        /// TTI(Transmission Time Interval) is the period at which a transport channel is capable of delivering a Transport Block Set(TBS) to the physical layer. The value indicates in msec unit.
        /// </summary>
        public byte TTI {
            get { return m_tti; }
            internal set { m_tti = value; }
        }

        /// <summary>
        /// Gets and sets CRCSize value.
        /// CRC is attached to each TB(Transport Block) by the physical layer.The TRCH/PhyCH report the CRC length configuration or the CRC length used over the air. The value indicates in Bytes (i.e. Octets) unit.
        /// </summary>
        public byte CRCSize {
            get { return m_crcSize; }
            internal set { m_crcSize = value; }
        }

        /// <summary>
        /// Gets and sets DLBLERTarget value.
        /// Target of BLER (Number of Down Link COunt (DlCount)/Number of Total Block Count) in percentage. Refers to 3GPP TS 25.123
        /// </summary>
        public byte DLBLERTarget {
            get { return m_dlBlerTarget; }
            internal set { m_dlBlerTarget = value; }
        }

        /// <summary>
        /// Gets and sets TFSListLength value.
        /// Number of Transport Format Set (TFS) entries included.
        /// </summary>
        public byte TFSListLength {
            get { return m_tfsListLength; }
            internal set { m_tfsListLength = value; }
        }

        /// <summary>
        /// Gets and sets TFSList value.
        /// Transport Format Set list.
        /// </summary>
        public ReadOnlyCollection<IeTransportChannelDescr.TFSListElement> TFSList {
            get {
                if (m_tFSList == null)
                    m_tFSList = new ReadOnlyCollection<IeTransportChannelDescr.TFSListElement>(new List<IeTransportChannelDescr.TFSListElement>());
                return m_tFSList;
            }
            internal set { m_tFSList = value; }
        }

        #endregion

        #region mymethods

        /// <summary>
        /// Parses bit stream and populates this class properties.
        /// </summary>
        /// <param name="frame"> Frame containing sequence of bytes.</param>
        /// <param name="cursor"> Cursor holding current parsing position.</param>
        /// <param name="context"> Context holding processing information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeTvpLength1_3 iei_length = new IeTvpLength1_3();
            iei_length.Decode(frame, cursor, context);

            IeiLength = iei_length;
            TypeDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TrChId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ChCoding = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            TTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            CRCSize = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            DLBLERTarget = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TFSListLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (TFSListLength > 82) {
                context.AddRangeFaultWarning("TFSListLength", TFSListLength, "Valid range is 0 to 82", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            List<IeTransportChannelDescr.TFSListElement> list_1 = new List<IeTransportChannelDescr.TFSListElement>((int)Math.Min((ulong)TFSListLength, (ulong)82));
            // this check will prevent this code from going into a never ending loop in case the message is corrupt
            for (int i = 0; i < TFSListLength && i < 82; i++) {
                IeTransportChannelDescr.TFSListElement list_1_item = new IeTransportChannelDescr.TFSListElement();
                list_1_item.Decode(frame, cursor, context);
                list_1.Add(list_1_item);
            }
            TFSList = new ReadOnlyCollection<IeTransportChannelDescr.TFSListElement>(list_1);
        } // void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        #endregion

        
    
        public IeTransportChannelDescr() {
        }
    
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TFSListElement {
            #region fields
            
            private ushort m_blockNo;
            private ushort m_blockSize;
            #endregion
            #region properties
            
            /// <summary>
            /// Gets and sets BlockNo value.
            /// Block number.
            /// </summary>
            public ushort BlockNo {
                get { return m_blockNo; }
                internal set { m_blockNo = value; }
            }
            
            /// <summary>
            /// Gets and sets BlockSize value.
            /// Block size.
            /// </summary>
            public ushort BlockSize {
                get { return m_blockSize; }
                internal set { m_blockSize = value; }
            }
            #endregion
            #region mymethods
            
            /// <summary>
            /// Parses bit stream and populates this class properties.
            /// </summary>
            /// <param name="frame"> Frame containing sequence of bytes.</param>
            /// <param name="cursor"> Cursor holding current parsing position.</param>
            /// <param name="context"> Context holding processing information.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                cursor.Move(1);
                BlockNo = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                BlockSize = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
                
            } // void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            #endregion

            public TFSListElement() {
            }
        } // public class TFSListElement
    }
}
