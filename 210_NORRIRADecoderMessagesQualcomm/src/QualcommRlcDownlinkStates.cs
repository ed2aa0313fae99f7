using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using System.Collections.ObjectModel;
using System.Xml.XPath;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
    ///RLC DL States
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("RLC DL States")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.RlcDownlinkStates), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(16671, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommRlcDownlinkStates : NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage
    {

        System.Collections.ObjectModel.ReadOnlyCollection<QualcommRlcDownlinkStates.LogicalChannelInfoElement> m_logicalChannelInfo;

        ///<summary>
        ///Num Logical Channels Downlink
        ///</summary>
        byte pbc;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcDownlinkStates));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcDownlinkStates(identity, data);
        }

        protected QualcommRlcDownlinkStates(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        ///<summary>
        ///The number of logical channels that the handset is currently tracking. When the number of logical channels is greater than 256, only the first 256 logical channels are logged.
        ///</summary>
        ///<value>
        ///Property maps to /pr/p[@n='Num Logical Channels Downlink']
        ///</value>
        public byte NumLogicalChannelsDownlink
        {
            get
            {
                return this.pbc;
            }
            internal set
            {
                this.pbc = value;
            }
        }

        ///<value>
        ///Property maps to /pr/p[@n='Logical Channel Info']
        ///</value>
        public System.Collections.ObjectModel.ReadOnlyCollection<QualcommRlcDownlinkStates.LogicalChannelInfoElement> LogicalChannelInfo
        {
            get
            {
                if ((this.m_logicalChannelInfo == null))
                {
                    this.m_logicalChannelInfo = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommRlcDownlinkStates.LogicalChannelInfoElement>(new System.Collections.Generic.List<QualcommRlcDownlinkStates.LogicalChannelInfoElement>());
                }
                return this.m_logicalChannelInfo;
            }
            internal set
            {
                this.m_logicalChannelInfo = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame that the message belongs to</param>
        /// <param name="cursor">The cursor used by the message</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumLogicalChannelsDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int capacity;
            if (this.NumLogicalChannelsDownlink > 256)
            {
                capacity = 256;
            }
            else
            {
                capacity = this.NumLogicalChannelsDownlink;
            }
            List<QualcommRlcDownlinkStates.LogicalChannelInfoElement> list = new List<QualcommRlcDownlinkStates.LogicalChannelInfoElement>(capacity);
            for (int i = 0; i < 256; i++)
            {
                if ((i >= NumLogicalChannelsDownlink))
                {
                    break;
                }
                QualcommRlcDownlinkStates.LogicalChannelInfoElement item;
                item = new QualcommRlcDownlinkStates.LogicalChannelInfoElement();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this.LogicalChannelInfo = new ReadOnlyCollection<LogicalChannelInfoElement>(list);
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class LogicalChannelInfoElement

        {

            ///<summary>
            ///RLC Downlink ID
            ///</summary>
            byte pbd;

            ///<summary>
            ///RLC State
            ///</summary>
            RlcDownlinkState pbe;

            ///<summary>
            ///Downlink channel type bit-mask identifier
            ///</summary>
            ///<value>
            ///Property maps to /pr/p[@n='Logical Channel Info']/pr/p[@n='RLC Downlink ID']
            ///</value>
            public byte RlcDownlinkId
            {
                get
                {
                    return this.pbd;
                }
                internal set
                {
                    this.pbd = value;
                }
            }

            ///<summary>
            ///Configured downlink RLC mode
            ///</summary>
            ///<value>
            ///Property maps to /pr/p[@n='Logical Channel Info']/pr/p[@n='RLC State']
            ///</value>
            public RlcDownlinkState RlcState
            {
                get
                {
                    return this.pbe;
                }
                internal set
                {
                    this.pbe = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RlcDownlinkId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                int ppEnum0 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.RlcState = ((RlcDownlinkState)(ppEnum0));
            }
        }
    }
}
