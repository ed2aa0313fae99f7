using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Security.Permissions;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    //Pritatro Incoming Call Present Report
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)0x8211)]
    [ParentMessage(new UInt16[] { 3, 2001 }, typeof(PritatroGeneralFormatMessage))]
    [DisplayName("Incoming Call Report")]
    public class PritatroIncomingCallPresentReport : PritatroGeneralFormatMessage
    {
        //Declarations...
        private Byte callType;
        private IeStopSyncPattern stopSyncPatternValue;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroIncomingCallPresentReport));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            //Create the parsed message object
            return new PritatroIncomingCallPresentReport(identity, data);
        }

        protected PritatroIncomingCallPresentReport(MessageIdentity identity, Frame data) : base(identity, data) { }

        public Byte CallType { get { return callType; } internal set { callType = value; } }
        public IeStopSyncPattern stopSyncPattern { get { return stopSyncPatternValue; } internal set { stopSyncPatternValue = value; } }
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Base decode...
            base.DecodeMessage(frame, cursor, context);

            CallType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            //If value is not in the specified range
            if (CallType > 4)
                context.AddRangeFaultWarning("", CallType, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            IeStopSyncPattern tempstopSyncPattern = new IeStopSyncPattern();
            tempstopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = tempstopSyncPattern;
        }
    }
}
