using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(21031, typeof(QualcommGsmLogrecordMessage))]
    [Message(MessageIdentity.QualcommGsmGprsMacState)]
    [DisplayName("GPRS MAC State")]
    public class QualcommGprsMacState : QualcommGsmLogrecordMessage
    {
        byte _macMode;
        TagNull _optionalNull;
        TagIdle _optionalIdle;
        TagTransfer _optionalTransfer;

        #region Message stuff

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommGprsMacState));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGprsMacState(identity, data);
        }

        protected QualcommGprsMacState(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Properties

        public byte MacMode
        {
            get
            {
                return _macMode;
            }
            internal set
            {
                _macMode = value;
            }
        }

        public TagNull OptionalNull
        {
            get
            {
                return _optionalNull;
            }
            internal set
            {
                _optionalNull = value;
            }
        }

        public TagIdle OptionalIdle
        {
            get
            {
                return _optionalIdle;
            }
            internal set
            {
                _optionalIdle = value;
            }
        }

        public TagTransfer OptionalTransfer
        {
            get
            {
                return _optionalTransfer;
            }
            internal set
            {
                _optionalTransfer = value;
            }
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.MacMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            switch (this.MacMode)
            {
                case 0:
                    {
                        TagNull val = new TagNull();
                        val.Decode(frame, cursor, context);
                        this.OptionalNull = val;
                        break;
                    }
                case 1:
                    {
                        TagIdle val = new TagIdle();
                        val.Decode(frame, cursor, context);
                        this.OptionalIdle = val;
                        break;
                    }
                case 2:
                    {
                        TagTransfer val = new TagTransfer();
                        val.Decode(frame, cursor, context);
                        this.OptionalTransfer = val;
                        break;
                    }
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNull
        {
            byte nullSubState;

            public byte NullSubState
            {
                get
                {
                    return nullSubState;
                }
                internal set
                {
                    nullSubState = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NullSubState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(16);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagIdle
        {
            byte idleSubState;

            public byte IdleSubState
            {
                get
                {
                    return idleSubState;
                }
                internal set
                {
                    idleSubState = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(8);
                this.IdleSubState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(8);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTransfer
        {
            byte transferSubState;
            public byte TransferSubState
            {
                get
                {
                    return transferSubState;
                }
                internal set
                {
                    transferSubState = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
                this.TransferSubState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
