namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    using System.ComponentModel;
    
    
    [Serializable]
    [MessageAttribute(MessageIdentity.MmmStatusReport)]
    [ParentMessage(955, typeof(TvpMessage))]
    [DisplayName("MMM Status Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TvpCasMmmStatusReport : TvpMessage
    {
        
        private IeMMMState _mmmmState;
        
        private IeGanState _ganState;
        
        private IePLMNSelection _plmnSelection;
        
        private IeMMMid _IMEI;
        
        private IeMMMid _IMSI;
        
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCasMmmStatusReport));
        }
        
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpCasMmmStatusReport(identity, data);
        }
        
        protected TvpCasMmmStatusReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeMMMState OptionalmmmmState
        {
            get
            {
                return this._mmmmState;
            }
            internal set
            {
                this._mmmmState = value;
            }
        }
        
        public IeGanState OptionalganState
        {
            get
            {
                return this._ganState;
            }
            internal set
            {
                this._ganState = value;
            }
        }
        
        public IePLMNSelection OptionalplmnSelection
        {
            get
            {
                return this._plmnSelection;
            }
            internal set
            {
                this._plmnSelection = value;
            }
        }
        
        public IeMMMid OptionalIMEI
        {
            get
            {
                return this._IMEI;
            }
            internal set
            {
                this._IMEI = value;
            }
        }
        
        public IeMMMid OptionalIMSI
        {
            get
            {
                return this._IMSI;
            }
            internal set
            {
                this._IMSI = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            bool hasDecoded;
            base.DecodeMessage(frame, cursor, context);
            do
            {
                hasDecoded = true;
                if (((this.OptionalmmmmState == null) && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0)))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeMMMState tmpoptionalparammmmState = new IeMMMState();
                    tmpoptionalparammmmState.Decode(frame, cursor, context);
                    this.OptionalmmmmState = tmpoptionalparammmmState;
                }
                else if (((this.OptionalganState == null) && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1)))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeGanState tmpoptionalparamganState = new IeGanState();
                    tmpoptionalparamganState.Decode(frame, cursor, context);
                    this.OptionalganState = tmpoptionalparamganState;
                }
                else if (((this.OptionalplmnSelection == null) && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2)))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IePLMNSelection tmpoptionalparamplmnSelection = new IePLMNSelection();
                    tmpoptionalparamplmnSelection.Decode(frame, cursor, context);
                    this.OptionalplmnSelection = tmpoptionalparamplmnSelection;
                }
                else if (((this.OptionalIMEI == null) && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3)))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeMMMid tmpoptionalparamIMEI = new IeMMMid();
                    tmpoptionalparamIMEI.Decode(frame, cursor, context);
                    this.OptionalIMEI = tmpoptionalparamIMEI;
                }
                else if (((this.OptionalIMSI == null) && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4)))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeMMMid tmpoptionalparamIMSI = new IeMMMid();
                    tmpoptionalparamIMSI.Decode(frame, cursor, context);
                    this.OptionalIMSI = tmpoptionalparamIMSI;
                }
                else
                {
                    hasDecoded = false;
                }
            }
            while (hasDecoded);
        }
    }
}
