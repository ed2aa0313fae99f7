using System;
using System.Text;
using System.ComponentModel;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// This class is a generated class for Message "Quavilor.EDGESRVCELLINFO"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.Quavilor_EDGESRVCELLINFO)]
    [ParentMessage(new byte[] { 3, 5 }, typeof(QuavilorMessage))]
    [DisplayName("EDGE Serving Cell Info Message")]
    public partial class QuavilorEdgeServingCellInfoMessage: QuavilorMessage
    {
        /// <summary>
        /// Identify the message and create its instance.
        /// </summary>
        /// <param name="manager">The message hierarchy manager</param>
        /// <param name="cursor">The message data cursor</param>
        /// <param name="data">The message data frame</param>
        /// <param name="context">The parsing context</param>
        /// <returns>The created message</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorEdgeServingCellInfoMessage));
        }
        /// <summary>
        /// Create Message by a known known message identity
        /// </summary>
        /// <param name="identity">The specified message identity</param>
        /// <param name="data">The parent data frame containing the shared data</param>
        /// <returns>Message instance</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorEdgeServingCellInfoMessage(identity, data);
        }
        public IeTimestamp Timestamp
        {
            get;
            internal set;
        }
        public ushort Arfcn
        {
            get;
            internal set;
        }
        public IeQuavilorBsic Bsic
        {
            get;
            internal set;
        }
        public sbyte Rxlev
        {
            get;
            internal set;
        }
        public byte Nco
        {
            get;
            internal set;
        }
        public byte Crh
        {
            get;
            internal set;
        }
        public byte Eltario
        {
            get;
            internal set;
        }
        public IeLocationAreaIdentification Lai
        {
            get;
            internal set;
        }
        public byte Rac
        {
            get;
            internal set;
        }
        public ushort CellId
        {
            get;
            internal set;
        }
        public bool GprsSupported
        {
            get;
            internal set;
        }
        public bool EgprsSupported
        {
            get;
            internal set;
        }
        public bool PbcchPresent
        {
            get;
            internal set;
        }
        public bool Dtx
        {
            get;
            internal set;
        }
        public byte BsPaMfrms
        {
            get;
            internal set;
        }
        public QuavilorPageMode CcchPageMode
        {
            get;
            internal set;
        }
        public QuavilorPageMode PccchPageMode
        {
            get;
            internal set;
        }
        public uint ChannelDescription
        {
            get;
            internal set;
        }
        public QuavilorChannelMode ChannelMode
        {
            get;
            internal set;
        }
        public QuavilorChannelType ChannelType
        {
            get;
            internal set;
        }
        public QuavilorCipherInd CipherInd
        {
            get;
            internal set;
        }
        public byte TxPower
        {
            get;
            internal set;
        }
        public sbyte TimingAdvance
        {
            get;
            internal set;
        }
        public sbyte C1
        {
            get;
            internal set;
        }
        public sbyte C2
        {
            get;
            internal set;
        }
        public short C31
        {
            get;
            internal set;
        }
        public short C32
        {
            get;
            internal set;
        }
        public ushort DrxCycleMs
        {
            get;
            internal set;
        }
        /// <summary>
        /// Decode the available fields (but not subframe fields) from the current cursor.
        /// </summary>
        /// <param name="frame">the byte frame to decode from, usually it has also been passed to constructor as first parameter</param>
        /// <param name="context">context shared in decoding process</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext  context)
        {
            base.DecodeMessage(frame, cursor, context);
            Timestamp = new IeTimestamp();
            Timestamp.Decode(frame, cursor, context);
            Arfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Bsic = new IeQuavilorBsic();
            Bsic.Decode(frame, cursor, context);
            Rxlev = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            Nco = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Crh = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Eltario = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Lai = new IeLocationAreaIdentification();
            Lai.Decode(frame, cursor, context);
            Rac = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            GprsSupported = ((Func<byte, bool>)(x => x==1))(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            EgprsSupported = ((Func<byte, bool>)(x => x==1))(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            PbcchPresent = ((Func<byte, bool>)(x => x==1))(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            Dtx = ((Func<byte, bool>)(x => x==1))(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            BsPaMfrms = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CcchPageMode = (QuavilorPageMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            PccchPageMode = (QuavilorPageMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ChannelDescription = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            ChannelMode = (QuavilorChannelMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ChannelType = (QuavilorChannelType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            CipherInd = (QuavilorCipherInd)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            TxPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TimingAdvance = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            C1 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            C2 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            C31 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            C32 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            DrxCycleMs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
