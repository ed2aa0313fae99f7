using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Pctel
{
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PctelErrorMessageRequest)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new UInt16[]{0x0001, 1}, typeof(NORRIRA.Decoder.Messages.Pctel.PctelMessage))]
    [Serializable]
    [DisplayName("Error Message Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PctelErrorMessageRequest : NORRIRA.Decoder.Messages.Pctel.PctelMessage
    {
        #region Protected Static Methods
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelErrorMessageRequest));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PctelErrorMessageRequest(identity, data);
        }
        #endregion

        protected PctelErrorMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Public Properties

        private UInt16 errorIndex_field;

        public UInt16 ErrorIndex
        {
            get { return this.errorIndex_field; }
            internal set
            {
                this.errorIndex_field = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //Fields
            this.ErrorIndex = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
