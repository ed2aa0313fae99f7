using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Forward Common Channel(FCCCH) Frame Information packet contains the Bit-Rate, Code-rate, Code channel used by Network and Data Quality on each frame successfully received.
    /// </summary>
    [ParentMessage(4287, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayName("FCCCH Frame Information")]
    [Message(MessageIdentity.QualcommCdmaLogrecord0x6907)]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommFccchFrameInformation : QualcommCdmaLogrecordMessage
    {
        ReadOnlyCollection<byte> m_frameQuality;

        /// <summary>
        /// Creates new identified QualcommFccchFrameInformation Message
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommFccchFrameInformation));
        }

        /// <summary>
        /// Creates a new QualcommFccchFrameInformation Message
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommFccchFrameInformation(identity, data);
        }

        /// <summary>
        /// Constructs a new instance of QualcommFccchFrameInformation
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected QualcommFccchFrameInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }



        private byte fccchBitRate;
        private byte fccchCodeRate;
        private byte fccchCodeChannel;
        private byte numFrames;

        /// <summary>
        /// FCCCH bit rate
        /// </summary>
        public byte FccchBitRate
        {
            get
            { return fccchBitRate; }
            internal set
            { fccchBitRate = value; }
        }
        /// <summary>
        /// FCCCH code rate
        /// </summary>
        public byte FccchCodeRate
        {
            get
            { return fccchCodeRate; }
            internal set
            { fccchCodeRate = value; }
        }
        /// <summary>
        /// Code channel used by FCCCH
        /// </summary>
        public byte FccchCodeChannel
        {
            get
            { return fccchCodeChannel; }
            internal set
            { fccchCodeChannel = value; }
        }
        /// <summary>
        /// No of frames decoded successfully 
        /// </summary>
        public byte NumFrames
        {
            get
            { return numFrames; }
            internal set
            { numFrames = value; }
        }

        /// <summary>
        /// Shows the frame quality of frames decoded by network 
        /// </summary>
        public ReadOnlyCollection<byte> FrameQuality
        {
            get
            {
                if (m_frameQuality == null)
                    m_frameQuality = new ReadOnlyCollection<byte>(new List<byte>()) ;
                return m_frameQuality;
            }
            internal set
            { m_frameQuality = value; }
        }


        /// <summary>
        /// Decodes DataFrame into QualcommFccchFrameInformation Message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            FccchBitRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FccchCodeRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FccchCodeChannel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumFrames = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            List<byte> qualityList = new List<byte>(NumFrames > 256 ? 256 : NumFrames);
            for (int decoded = 0; decoded < NumFrames && decoded < 256; ++decoded)
            {
                qualityList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            }
            FrameQuality = new ReadOnlyCollection<byte>(qualityList);
        }
    }
}
