namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [System.Serializable()]
    [DisplayName("GU Power Control Power Data")]
    [ParentMessageAttribute(22344971, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [MessageAttribute(MessageIdentity.GenericHiSiliconGuPowerControlPowerInd_Id)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuPowerControlPowerInd : HiSiliconReportedDataMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IePowerControlPowerContents> m_powerControlPower;

        private IeHiSiliconFloat_32bit m_txPowerValue;

        private uint m_carrierNum;
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuPowerControlPowerInd));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGuPowerControlPowerInd(identity, data);
        }
        
        protected HiSiliconGuPowerControlPowerInd(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public IeHiSiliconFloat_32bit TxPowerValue
        {
            get
            {
                return this.m_txPowerValue;
            }
            internal set
            {
                this.m_txPowerValue = value;
            }
        }
        
        public uint CarrierNum
        {
            get
            {
                return this.m_carrierNum;
            }
            internal set
            {
                this.m_carrierNum = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IePowerControlPowerContents> PowerControlPower
        {
            get
            {
                if ((this.m_powerControlPower == null))
                {
                    this.m_powerControlPower = new System.Collections.ObjectModel.ReadOnlyCollection<IePowerControlPowerContents>(new System.Collections.Generic.List<IePowerControlPowerContents>());
                }
                return this.m_powerControlPower;
            }
            internal set
            {
                this.m_powerControlPower = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHiSiliconFloat_32bit txPowerValue = new IeHiSiliconFloat_32bit();
            txPowerValue.Decode(frame, cursor, context);
            this.TxPowerValue = txPowerValue;
            this.CarrierNum = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if ((this.CarrierNum > 255u))
            {
                context.AddRangeFaultWarning(string.Format(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconMessageResources.GlobalMaximumReportRulesFaultExceedReportedSize, "ArrLen"), this.CarrierNum, string.Format(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconMessageResources.FrameSectionNameArray, "PowerControlPower[]"), (cursor.BitPosition - 32), (cursor.BitPosition - 1));
            }
            uint powerControlPowerCount = this.CarrierNum;
            if ((powerControlPowerCount > 255u))
            {
                powerControlPowerCount = 255u;
            }
            System.Collections.Generic.List<IePowerControlPowerContents> tempsl_array_1 = new System.Collections.Generic.List<IePowerControlPowerContents>(((int)(powerControlPowerCount)));
            {
                for (int PowerControlPowerIndex = 0; ((PowerControlPowerIndex < 255) 
                            && (PowerControlPowerIndex < this.CarrierNum)); PowerControlPowerIndex = (PowerControlPowerIndex + 1))
                {
                    IePowerControlPowerContents PowerControlPower = new IePowerControlPowerContents();
                    PowerControlPower.Decode(frame, cursor, context);
                    tempsl_array_1.Add(PowerControlPower);
                }
            }
            this.PowerControlPower = new System.Collections.ObjectModel.ReadOnlyCollection<IePowerControlPowerContents>(tempsl_array_1);
        }
    }
}
