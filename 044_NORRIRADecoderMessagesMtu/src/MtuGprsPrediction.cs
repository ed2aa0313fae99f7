using System;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using ParentMessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Mtu
{
    [MessageAttribute(MessageIdentity.MtuGprsPrediction)]
    [ParentMessageAttribute(1284, typeof(MtuGsmMessage))]
    [System.ComponentModel.DisplayName("MTU GPRS Prediction")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class MtuGprsPrediction : MtuGsmMessage
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtuGprsPrediction));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MtuGprsPrediction(identity, data);
        }

        protected MtuGprsPrediction(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }



        private UInt16 _blerCs1x100;

        
        public UInt16 blerCs1x100
        {
            get { return _blerCs1x100; }
            internal set { _blerCs1x100 = value; }
        }

        private UInt16 _blerCs2x100;

        
        public UInt16 blerCs2x100
        {
            get { return _blerCs2x100; }
            internal set { _blerCs2x100 = value; }
        }

        private UInt16 _blerCs3x100;

        
        public UInt16 blerCs3x100
        {
            get { return _blerCs3x100; }
            internal set { _blerCs3x100 = value; }
        }

        private UInt16 _blerCs4x100;

        
        public UInt16 blerCs4x100
        {
            get { return _blerCs4x100; }
            internal set { _blerCs4x100 = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.blerCs1x100 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.blerCs2x100 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.blerCs3x100 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.blerCs4x100 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
	}
}
