using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message((NORRIRA.IdentityRepository.MessageIdentity)64583)]
    [DisplayName("GPRS Data Timeslots TTF-DL Request")]
    [MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessage(22144380, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandRequestMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGPRSDataTimeslotsTTFDLReq : HiSiliconCommandRequestMessage
    {
        #region Identification methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSDataTimeslotsTTFDLReq));
        }

        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconGPRSDataTimeslotsTTFDLReq(identity, data);
        }

        #endregion

        protected HiSiliconGPRSDataTimeslotsTTFDLReq(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

        private NORRIRA.Decoder.Messages.HiSilicon.GuSwitch cbt;
        public NORRIRA.Decoder.Messages.HiSilicon.GuSwitch GuSwitch
        {
            get
            {
                return cbt;
            }
            internal set
            {
                cbt = value;
            }
        }
        private ushort cbu;
        public ushort ReportPeriod
        {
            get
            {
                return cbu;
            }
            internal set
            {
                cbu = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

			// Type: Structure scalars
			// Decode element GuSwitchGuSwitch * 8 GuSwitch
			// Declared MDT
			int rootChildGuSwitch = (int)frame.Data.ToUInt32LittleEndian(cursor, 8); 
			// Type: GuSwitch
			// ENUM_Scalar<NORRIRA.Decoder.Messages.HiSilicon.GuSwitch, uint>
			this.GuSwitch = (NORRIRA.Decoder.Messages.HiSilicon.GuSwitch)rootChildGuSwitch;

			cursor.Move(8);
			// Decode element ReportPeriodReportPeriod * 16 ReportPeriod
			// Declared MDT
			ReportPeriod = frame.Data.ToUInt16LittleEndian(cursor); 
			// Result type: ushort
			if (this.ReportPeriod < 500) {
			context.AddRangeFaultWarning(@"The value of the ReportPeriod field out of range of 500, 2000", this.ReportPeriod, @"This value is decoded from the message.", cursor.BitPosition - 16, cursor.BitPosition - 1);

			}


			if (this.ReportPeriod > 2000) {
			context.AddRangeFaultWarning(@"The value of the ReportPeriod field out of range of 500, 2000", this.ReportPeriod, @"This value is decoded from the message.", cursor.BitPosition - 16, cursor.BitPosition - 1);

			}



        }
    }
}
