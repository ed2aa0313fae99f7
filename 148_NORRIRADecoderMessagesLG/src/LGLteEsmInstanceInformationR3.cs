using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable] [MessageAttribute(44103)] [ParentMessageAttribute(46151,typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] [DisplayName("LTE ESM Instance Information R3")]
    public class LGLteEsmInstanceInformationR3 : LGLogMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteEsmInstanceInformationR3));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
                    
            return new LGLteEsmInstanceInformationR3(identity, data);
        }
        protected LGLteEsmInstanceInformationR3(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Public Properties




        public UInt32 TabIndex
        {
            get;
            internal set;
        }


        public Int16 EpsId
        {
            get;
            internal set;
        }


        public UInt16 LinkedBearerId
        {
            get;
            internal set;
        }


        public IeIPV4Address PdnAddress
        {
            get;
            internal set;
        }


        public UInt32 ApnLength
        {
            get;
            internal set;
        }


        public IeAsciiString_8bit OptionalApn
        {
            get;
            internal set;
        }


        public UInt32 Qci
        {
            get;
            internal set;
        }


        public EpsType EpsType
        {
            get;
            internal set;
        }


        public EsmState EsmState
        {
            get;
            internal set;
        }


        public UInt16 Pti
        {
            get;
            internal set;
        }


        public UInt16 InstanceId
        {
            get;
            internal set;
        }


        public DeactivateMode DeactivateMode
        {
            get;
            internal set;
        }


        public Byte OverwriteMode
        {
            get;
            internal set;
        }


        public UInt16 Reserved
        {
            get;
            internal set;
        }


        public IeShowRemainingBits RemainingData
        {
            get;
            internal set;
        }


        #endregion Public Properties

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UInt32 tUInt32;
            base.DecodeMessage(frame, cursor, context);
            {
                TabIndex = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            {
                EpsId = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
            {
                LinkedBearerId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            {

                IeIPV4Address tmp= new IeIPV4Address();
                tmp.Decode(frame, cursor, context);
                PdnAddress = tmp;
            }
            {
                ApnLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }

        cursor . PushBitLimit ( 256 ) ;
        try
        {
            if ( ApnLength <= 32)
            {
                IeAsciiString_8bit apn = new IeAsciiString_8bit ( ) ;
                apn . Decode ( frame , cursor , context , (UInt16 ) ApnLength ) ;
                OptionalApn = apn ;
            }

        }
        finally
        {
            cursor . PopBitLimit ( ) ;
        }

            {
                Qci = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            {
                tUInt32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.EpsType = (EpsType)tUInt32;
            }
            {
                tUInt32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.EsmState = (EsmState)tUInt32;
            }
            {
                Pti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            {
                InstanceId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            {
                tUInt32 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.DeactivateMode = (DeactivateMode)tUInt32;
            }
            {
                OverwriteMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            {
                Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            {

                IeShowRemainingBits tmp= new IeShowRemainingBits();
                tmp.Decode(frame, cursor, context);
                RemainingData = tmp;
            }
        }
    }
}
