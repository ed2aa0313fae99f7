namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;

    /// <summary>
    /// GU Power Control TPC Data
    /// </summary>
    [Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFD26)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0x154F50E, typeof(HiSiliconReportedDataMessage))]
    [System.ComponentModel.DisplayName("GU Power Control TPC Data")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuPowerControlTPCInd : HiSiliconReportedDataMessage
    {
        private ReadOnlyCollection<IePowerControlTPCContents> m_powerControlTPC;

        private uint m_carrierNum;

        /// <summary>
        /// Message IdentifyMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuPowerControlTPCInd));
        }

        /// <summary>
        /// Message CreateMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new HiSiliconGuPowerControlTPCInd(identity, data);
        }

        /// <summary>
        /// HiSiliconGuPowerControlTPCInd
        /// </summary>
        protected HiSiliconGuPowerControlTPCInd(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// CarrierNum
        /// </summary>
        public uint CarrierNum
        {
            get
            {
                return m_carrierNum;
            }
            internal set
            {
                m_carrierNum = value;
            }
        }

        /// <summary>
        /// PowerControlTPC
        /// </summary>
        public ReadOnlyCollection<IePowerControlTPCContents> PowerControlTPC
        {
            get
            {
                if (m_powerControlTPC == null)
                {
                    m_powerControlTPC = new ReadOnlyCollection<IePowerControlTPCContents>(
                        new List<IePowerControlTPCContents>());
                }

                return m_powerControlTPC;
            }
            internal set
            {
                m_powerControlTPC = value;
            }
        }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            CarrierNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (CarrierNum > 0xff)
            {
                context.AddRangeFaultWarning("NumAvoidAndHssess must be less or equal to 255"
                    , CarrierNum
                    , "VALIDATION FAILURE"
                    , cursor.BitPosition - sizeof(uint) * 8
                    , cursor.BitPosition - 1);
            }

            List<IePowerControlTPCContents> tempList = new List<IePowerControlTPCContents>((int)(CarrierNum <= 0xff ? CarrierNum : 0xff));

            for (int i = 0; i < 0xff && i < CarrierNum; i++)
            {
                IePowerControlTPCContents ieItem = new IePowerControlTPCContents();
                ieItem.Decode(frame, cursor, context);
                tempList.Add(ieItem);
            }

            PowerControlTPC = new ReadOnlyCollection<IePowerControlTPCContents>(tempList);
        }
    }
}
