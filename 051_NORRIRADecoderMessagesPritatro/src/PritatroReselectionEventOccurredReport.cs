using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using IDR = NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable()]
    [ParentMessage(new ushort[] { 3, 2005 }, typeof(PritatroGeneralFormatMessage))]
    [Message(IDR.MessageIdentity.PritatroReselectionEventOccurredReport)]
    [DisplayName("Reselection Event Occurred Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroReselectionEventOccurredReport : PritatroGeneralFormatMessage
    {
        #region Attributes

        private ushort newRat;
        private ushort newFreq;
        private ushort newCode;
        private ushort oldRat;
        private ushort oldFreq;
        private ushort oldCode;
        private IeStopSyncPattern stopSyncPatternValue;
        #endregion
        #region Initalization

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroReselectionEventOccurredReport));
        }
        protected static new Message CreateMessage(IDR.MessageIdentity identity, Frame data)
        {
            return new PritatroReselectionEventOccurredReport(identity, data);
        }
        protected PritatroReselectionEventOccurredReport(IDR.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ushort NewRat
        {
            get
            {
                return this.newRat;
            }
            internal set
            {
                this.newRat = value;
            }
        }

        public ushort NewFreq
        {
            get
            {
                return newFreq;
            }
            internal set
            {
                newFreq = value;
            }
        }

        public ushort NewCode
        {
            get
            {
                return newCode;
            }
            internal set
            {
                newCode = value;
            }
        }

        public ushort OldRat
        {
            get
            {
                return oldRat;
            }
            internal set
            {
                oldRat = value;
            }
        }

        public ushort OldFreq
        {
            get
            {
                return oldFreq;
            }
            internal set
            {
                oldFreq = value;
            }
        }

        public ushort OldCode
        {
            get
            {
                return oldCode;
            }
            internal set
            {
                oldCode = value;
            }
        }

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return stopSyncPatternValue;
            }
            internal set
            {
                stopSyncPatternValue = value;
            }
        }
        #endregion
        #region Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NewRat = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (NewRat > 2)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("\u224F\u824E", 61938), ((object)NewRat), gnga8s.qfuvok("\ue1ff臎", 37133), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            NewFreq = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (NewFreq > 16383)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("\ud3d0\uacd1", 7153), ((object)NewFreq), gnga8s.qfuvok("\ue108蒈숹㣓", 25693), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            NewCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (NewCode > 8171)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("\ud648\uc6c8", 15759), ((object)NewCode), gnga8s.qfuvok("\ue1ff臎", 39775), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            OldRat = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (OldRat > 2)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("\udc61\ud890", 24691), ((object)OldRat), gnga8s.qfuvok("\ue1ff臎", 37133), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            OldFreq = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (OldFreq > 16383)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("\ue12e蒫쿪", 38089), ((object)OldFreq), gnga8s.qfuvok("\ue108蒈숹㣓", 25693), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            OldCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (OldCode > 8171)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("\ud3d0\uacd1", 19969), ((object)OldCode), gnga8s.qfuvok("\ue108蒈숹㣓", 39775), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            IeStopSyncPattern tem = new IeStopSyncPattern();
            tem.Decode(frame, cursor, context);
            stopSyncPattern = tem;
        }
        #endregion
    }
}
