using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeWapMmsEventReportEventType
    {
        private byte length;
        private byte type;
        private IeWapMmsEventReportEventType.TagID optionalId;
        private IeWapMmsEventReportEventType.TagSTATE optionalState;

        /// <summary>Octets.</summary>
        public byte Length
        {
            get { return this.length; }
            internal set { this.length = value; }
        }

        /// <summary>Table: TUP_WAP_MMS_EVENT_TYPE.</summary>
        public byte Type
        {
            get { return this.type; }
            internal set { this.type = value; }
        }

        public IeWapMmsEventReportEventType.TagID OptionalID
        {
            get { return this.optionalId; }
            internal set { this.optionalId = value; }
        }

        public IeWapMmsEventReportEventType.TagSTATE OptionalSTATE
        {
            get { return this.optionalState; }
            internal set { this.optionalState = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((int)(this.Length * 8));
            try
            {
                this.Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.Length >= 2)
                {
                    IeWapMmsEventReportEventType.TagID tmp = new IeWapMmsEventReportEventType.TagID();
                    tmp.Decode(frame, cursor, context);
                    this.OptionalID = tmp;
                }
                if (this.Length == 3)
                {
                    IeWapMmsEventReportEventType.TagSTATE tmp0 = new IeWapMmsEventReportEventType.TagSTATE();
                    tmp0.Decode(frame, cursor, context);
                    this.OptionalSTATE = tmp0;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagID
        {
            private byte eventId;

            public byte EventId
            {
                get { return this.eventId; }
                internal set { this.eventId = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.EventId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagSTATE
        {
            private byte state;

            public byte State
            {
                get { return this.state; }
                internal set { this.state = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
