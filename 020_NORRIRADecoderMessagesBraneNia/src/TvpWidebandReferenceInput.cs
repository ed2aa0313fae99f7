using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.Sony_WB_Agc_Reference_Input)]
    [ParentMessage(2, typeof(Messages.BraneNia.TvpMessage))]
    [MessagePath("Audio")]
    [DisplayName("WBAEC Reference Input")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TvpWidebandReferenceInput : Messages.BraneNia.TvpMessage
    {
        #region Data Member

        private IeVoiceData _data;

        #endregion
        #region Members

        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager,data,typeof(NORRIRA.Decoder.Messages.BraneNia.TvpWidebandReferenceInput));
        }
        
        
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.BraneNia.TvpWidebandReferenceInput(identity, data);
        }
        
        protected TvpWidebandReferenceInput(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        #endregion

        #region Properties

        public IeVoiceData Data
        {
            get
            {
                return this._data;
            }
            internal set
            {
                this._data = value;
            }
        }
        #endregion

        #region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.BraneNia.IeVoiceData DataData = new NORRIRA.Decoder.Messages.BraneNia.IeVoiceData();
            DataData.Decode(frame, cursor, context, ((EmpiricalTlv)(this.NDataElement)));
            this.Data = DataData;
        }
        #endregion
    }
}
