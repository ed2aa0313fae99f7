namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.IdentityRepository;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[MessageAttribute((MessageIdentity)(64800))]
	[ParentMessageAttribute((MessageIdentityValue)(22344968), typeof(HiSiliconReportedDataMessage))]
	[DisplayName("GU Power Control SIR Data")]
	[MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
	public class HiSiliconGuPowerControlSIRInd : HiSiliconReportedDataMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconGuPowerControlSIRInd));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuPowerControlSIRInd(identity, data);
		}
		protected HiSiliconGuPowerControlSIRInd(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		private uint m_carrierNum;
		public uint CarrierNum
		{
			get { return m_carrierNum; }
			internal set { m_carrierNum = value; }
		}
		private ReadOnlyCollection<IePowerControlSIRContents> m_powerControlSIR;
		public ReadOnlyCollection<IePowerControlSIRContents> PowerControlSIR
		{
			get
			{
				if ((m_powerControlSIR == null))
				{
					m_powerControlSIR = new ReadOnlyCollection<IePowerControlSIRContents>(new List<IePowerControlSIRContents>());
				}
				return m_powerControlSIR;
			}
			internal set { m_powerControlSIR = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			CarrierNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (CarrierNum > 255)
			{
				context.AddRangeFaultWarning("Overflow", CarrierNum, "bits", cursor.BitPosition - 32, cursor.BitPosition - 1);
			}
			List<IePowerControlSIRContents> PowerControlSIR_LIST;
			int PowerControlSIR_LIST_index;
			PowerControlSIR_LIST = new List<IePowerControlSIRContents>((int)((CarrierNum < 255) ? CarrierNum : 255));
			for (PowerControlSIR_LIST_index = 0; ((PowerControlSIR_LIST_index < 255) 
						&& (PowerControlSIR_LIST_index < CarrierNum)); PowerControlSIR_LIST_index = (PowerControlSIR_LIST_index + 1))
			{
				IePowerControlSIRContents _tmpe;
				_tmpe = new IePowerControlSIRContents();
				_tmpe.Decode(frame, cursor, context);
				PowerControlSIR_LIST.Add(_tmpe);
			}
			PowerControlSIR = new ReadOnlyCollection<IePowerControlSIRContents>(PowerControlSIR_LIST);
		}
	}
}
