namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Cell Parameter Response message class
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconGu_Cell_Param_Cnf)]
    [DisplayName("Cell Parameter Response")]
    [ParentMessage(22340881, typeof(HiSiliconCommandResponseMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    public class HiSiliconGuCellParamCnf : HiSiliconCommandResponseMessage
    {
        private ErrorCode _errorCode;

        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuCellParamCnf));
        }
        
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGuCellParamCnf(identity, data);
        }

        protected HiSiliconGuCellParamCnf(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public ErrorCode ErrorCode
        {
            get
            {
                return _errorCode;
            }
            internal set
            {
                this._errorCode = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
            long num = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.ErrorCode = ((NORRIRA.Decoder.Messages.HiSilicon.ErrorCode)num);
        }
    }
}
