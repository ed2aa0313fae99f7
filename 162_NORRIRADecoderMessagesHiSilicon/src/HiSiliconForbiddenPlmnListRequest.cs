using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message(MessageIdentity.HisiForbiddenPlmnListRequest), ParentMessageAttribute(3043, typeof(HiSiliconCommandRequestMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [Serializable]
    [DisplayName("Forbidden PLMN List Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconForbiddenPlmnListRequest : HiSiliconCommandRequestMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconForbiddenPlmnListRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconForbiddenPlmnListRequest(identity, data);
        }

        protected HiSiliconForbiddenPlmnListRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        private StartSwitch32 startSwitch;
        public StartSwitch32 StartSwitch
        {
            get
            {
                
                return this.startSwitch;
            }
            internal set
            {
                
                this.startSwitch = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            this.StartSwitch = ((NORRIRA.Decoder.Messages.HiSilicon.StartSwitch32)(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
            cursor.Move(32);
        }
    }
}
