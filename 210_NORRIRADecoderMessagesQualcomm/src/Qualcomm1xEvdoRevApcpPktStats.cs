using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// QUALCOMM EV-DO Rev A PCP Packet Status
    /// </summary>
    [MessageAttribute((MessageIdentity)27529)]
    [ParentMessageAttribute(4745, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayName("EV-DO Rev A PCP Packet Status"), Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class Qualcomm1xEvdoRevApcpPktStats : QualcommCdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected Qualcomm1xEvdoRevApcpPktStats(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #region Internal fields

        private ReadOnlyCollection<IeQualcommPCPPktStats_QueueInfo> m_queueInfo;

        #endregion

        #region Initialization

        /// <summary>This method is called by the Factory.</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoRevApcpPktStats));
        }

        /// <summary>This method is called by the Factory.</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoRevApcpPktStats(identity, data);
        }

        #endregion

        #region Non-Persistent Properties

        /// <summary>Gets or sets the value of 'Version'</summary>
        public byte Version { get; internal set; }

        /// <summary>Gets or sets the value of 'Log Record Number'</summary>
        public byte LogRecordNumber { get; internal set; }

        /// <summary>Gets or sets the value of 'IsPreviousPacketCanceled'</summary>
        public byte IsPreviousPacketCanceled { get; internal set; }

        /// <summary>Gets or sets the value of 'IsPacketOverflowed'</summary>
        public byte IsPacketOverflowed { get; internal set; }

        /// <summary>Gets or sets the value of 'IsPacketFormat_A'</summary>
        public byte IsPacketFormat_A { get; internal set; }

        /// <summary>Gets or sets the value of 'MaxPacketSize'</summary>
        public ushort MaxPacketSize { get; internal set; }

        /// <summary>Gets or sets the value of 'NumQueues'</summary>
        public byte NumQueues { get; internal set; }

        /// <summary>Gets or sets the value of 'QueueInfo'</summary>
        public ReadOnlyCollection<IeQualcommPCPPktStats_QueueInfo> QueueInfo {
            get { return m_queueInfo ?? (m_queueInfo = new ReadOnlyCollection<IeQualcommPCPPktStats_QueueInfo>(new List<IeQualcommPCPPktStats_QueueInfo>())); }
            internal set { m_queueInfo = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decodes an instance of Qualcomm 1xEvdoRevApcpPktStats (EV-DO Rev A PCP Packet Status)
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version > 0)
            {
                context.AddRangeFaultWarning("IeQualcommPCPPktStats_QueueInfo_0x10F9.Version", (object)Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            LogRecordNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IsPreviousPacketCanceled = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IsPacketOverflowed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IsPacketFormat_A = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxPacketSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumQueues = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumQueues > 30)
            {
                context.AddRangeFaultWarning("IeQualcommPCPPktStats_QueueInfo_0x10F9[NumQueues]", NumQueues, "IeQualcommPCPPktStats_QueueInfo_0x10F9", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<IeQualcommPCPPktStats_QueueInfo> localQueueInfo = new List<IeQualcommPCPPktStats_QueueInfo>((int)((NumQueues < 30) ? NumQueues : 30));
            for (var queue = 0; queue < 30; queue++)
            {
                if (queue < NumQueues)
                {
                    IeQualcommPCPPktStats_QueueInfo localQueueInfo_i = new IeQualcommPCPPktStats_QueueInfo();
                    localQueueInfo_i.Decode(frame, cursor, context);
                    localQueueInfo.Add(localQueueInfo_i);
                    continue;
                }
                break;
            }
            QueueInfo = new ReadOnlyCollection<IeQualcommPCPPktStats_QueueInfo>(localQueueInfo);
        }
        #endregion
    }
}
