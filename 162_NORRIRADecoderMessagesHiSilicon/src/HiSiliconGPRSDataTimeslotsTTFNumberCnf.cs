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
    /// GPRS Data Timeslots TTF-Number Confirmation message class
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconGpRs_Set_Data_Slot_Ttf_Num_Cnf)]
    [DisplayName("GPRS Data Timeslots TTF-Number Confirmation")]
    [ParentMessage(22340986, typeof(HiSiliconCommandResponseMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    public class HiSiliconGPRSDataTimeslotsTTFNumberCnf : HiSiliconCommandResponseMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSDataTimeslotsTTFNumberCnf));
        }
        
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGPRSDataTimeslotsTTFNumberCnf(identity, data);
        }

        protected HiSiliconGPRSDataTimeslotsTTFNumberCnf(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
