using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
#line 34 "NORRIRA.Decoder.Messages/Messages/CdmaProtocols/CdmaLayer3Protocol.empsl"

    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEvdoLayer3Header
    {
        private Byte inConfigurationProtocol;

        private Byte type1;

        private Nullable<Byte> optionalType2;

        private TagVirtualStream optionalVirtualStream;

        private TagInitializationStateProtocolSync optionalInitializationStateProtocolSync;

        private TagVirtualStream_else optionalVirtualStream_else;

        public Byte InConfigurationProtocol
        {
            get
            {
                return this.inConfigurationProtocol;
            }
            internal set
            {
                this.inConfigurationProtocol = value;
            }
        }

        public Byte Type1
        {
            get
            {
                return this.type1;
            }
            internal set
            {
                this.type1 = value;
            }
        }

        public Nullable<Byte> OptionalType2
        {
            get
            {
                return this.optionalType2;
            }
            internal set
            {
                this.optionalType2 = value;
            }
        }

        public TagVirtualStream OptionalVirtualStream
        {
            get
            {
                return this.optionalVirtualStream;
            }
            internal set
            {
                this.optionalVirtualStream = value;
            }
        }

        public TagInitializationStateProtocolSync OptionalInitializationStateProtocolSync
        {
            get
            {
                return this.optionalInitializationStateProtocolSync;
            }
            internal set
            {
                this.optionalInitializationStateProtocolSync = value;
            }
        }

        public TagVirtualStream_else OptionalVirtualStream_else
        {
            get
            {
                return this.optionalVirtualStream_else;
            }
            internal set
            {
                this.optionalVirtualStream_else = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            InConfigurationProtocol = (Byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
            Type1 = (Byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 7);
            if (Type1 == 26) {
                OptionalType2 = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
            }

            if (Type1 == 25) {
                var tagVirtualStream_i = new TagVirtualStream();
                tagVirtualStream_i.Decode (frame, cursor, context);
                OptionalVirtualStream = tagVirtualStream_i;
            } else {
                if (Type1 == 11 && Utility.IsNextBitsZero (frame.Data, cursor, 2)) {
                    var tagInitializationStateProtocolSync_i = new TagInitializationStateProtocolSync();
                    tagInitializationStateProtocolSync_i.Decode (frame, cursor, context);
                    OptionalInitializationStateProtocolSync = tagInitializationStateProtocolSync_i;
                } else {
                    var tagVirtualStream_else_i = new TagVirtualStream_else();
                    tagVirtualStream_else_i.Decode (frame, cursor, context);
                    OptionalVirtualStream_else = tagVirtualStream_else_i;
                }

            }

        }


        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVirtualStream
        {
            private Byte messageIndicator;

            private TagMessageIndicator_00 optionalMessageIndicator_00;

            private TagStreamLayerPayload optionalStreamLayerPayload;

            public Byte MessageIndicator
            {
                get
                {
                    return this.messageIndicator;
                }
                internal set
                {
                    this.messageIndicator = value;
                }
            }

            public TagMessageIndicator_00 OptionalMessageIndicator_00
            {
                get
                {
                    return this.optionalMessageIndicator_00;
                }
                internal set
                {
                    this.optionalMessageIndicator_00 = value;
                }
            }

            public TagStreamLayerPayload OptionalStreamLayerPayload
            {
                get
                {
                    return this.optionalStreamLayerPayload;
                }
                internal set
                {
                    this.optionalStreamLayerPayload = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MessageIndicator = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
                if (MessageIndicator == 0) {
                    var tagMessageIndicator_00_i = new TagMessageIndicator_00();
                    tagMessageIndicator_00_i.Decode (frame, cursor, context);
                    OptionalMessageIndicator_00 = tagMessageIndicator_00_i;
                    return;
                }

                var tagStreamLayerPayload_i = new TagStreamLayerPayload();
                tagStreamLayerPayload_i.Decode (frame, cursor, context);
                OptionalStreamLayerPayload = tagStreamLayerPayload_i;
            }


            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagMessageIndicator_00
            {
                private Byte messageID;

                public Byte MessageID
                {
                    get
                    {
                        return this.messageID;
                    }
                    internal set
                    {
                        this.messageID = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    MessageID = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
                }


            }
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagStreamLayerPayload
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }


            }
        }



        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagInitializationStateProtocolSync
        {
            private Byte messageID;

            public Byte MessageID
            {
                get
                {
                    return this.messageID;
                }
                internal set
                {
                    this.messageID = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MessageID = (Byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 2);
            }


        }
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVirtualStream_else
        {
            private Byte messageID;

            public Byte MessageID
            {
                get
                {
                    return this.messageID;
                }
                internal set
                {
                    this.messageID = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MessageID = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
            }


        }

    }
}
