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
    /// UE Content Timer Information message class
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconLte_Ue_Content_Timer_Info)]
    [DisplayName("UE Content Timer Information")]
    [ParentMessage(4242, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteUeContentTimerInformation : HiSiliconReportedDataMessage
    {
        private IeContentTimerInfo _contentTimerInformation;

        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteUeContentTimerInformation));
        }
        
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconLteUeContentTimerInformation(identity, data);
        }

        protected HiSiliconLteUeContentTimerInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Anonymous or known child message parameter
        /// </summary>
        public IeContentTimerInfo ContentTimerInformation
        {
            get
            {
                return _contentTimerInformation;
            }
            internal set
            {
                this._contentTimerInformation = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.HiSilicon.IeContentTimerInfo Timer_info = new NORRIRA.Decoder.Messages.HiSilicon.IeContentTimerInfo();
            Timer_info.Decode(frame, cursor, context);
            ContentTimerInformation = Timer_info;
        }
    }
}
