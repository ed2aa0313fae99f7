using System;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable][System.ComponentModel.DisplayName("Additional Event Information (WCDMA)")][System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(TupWcdmaModeReport))]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TupAdditionalEventInfo)]
	public class AdditionalEventInfo : TupWcdmaModeReport
	{
		private System.Byte m_addEventInfo;
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(AdditionalEventInfo));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new AdditionalEventInfo(identity, data);
		}

		protected AdditionalEventInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		public System.Byte AddEventInfo
		{
			get
			{
				return m_addEventInfo;
			}
			internal set
			{
				m_addEventInfo = value;
			}
		}

		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			AddEventInfo = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (AddEventInfo < 1 || AddEventInfo > 32)
			{
				context.AddRangeFaultWarning("Tag: AddEventInfo", AddEventInfo, "Range: 1..32", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
		}
	}
}
