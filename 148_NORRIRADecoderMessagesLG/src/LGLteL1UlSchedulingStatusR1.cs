using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// This class implements the NORRIRA message LG LTE L1 UL Scheduling Status (R1) and includes the decoding logic.
	/// </summary>
	[Serializable]
	[ParentMessage(45142, typeof(LGLogMessage))]
	[MessageAttribute((MessageIdentity)43862)]
	[System.ComponentModel.DisplayName("LTE L1 UL Scheduling Status (R1)")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class LGLteL1UlSchedulingStatusR1 : LGLogMessage
	{
		private ReadOnlyCollection<IeUlControlInfoItem> m_ulControlInfo;
		private ushort rf;
		private ushort rg;
		/// <summary>
		/// This method is used to identify the message.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1UlSchedulingStatusR1));
		}
		/// <summary>
		/// This method creates the LGLteL1UlSchedulingStatusR1 message.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteL1UlSchedulingStatusR1(identity, data);
		}
		/// <summary>
		/// Gets the FrameNumber
		/// </summary>
		public ushort FrameNumber
		{
			get
			{
				return this.rf;
			}
			internal set
			{
				this.rf = value;
			}
		}
		/// <summary>
		/// Gets the SubFrameNumber
		/// </summary>
		public ushort SubFrameNumber
		{
			get
			{
				return this.rg;
			}
			internal set
			{
				this.rg = value;
			}
		}
		/// <summary>
		/// Gets the UlControlInfo
		/// </summary>
		public ReadOnlyCollection<IeUlControlInfoItem> UlControlInfo
		{
			get
			{
				return this.m_ulControlInfo ?? (this.m_ulControlInfo = new ReadOnlyCollection<IeUlControlInfoItem>(new List<IeUlControlInfoItem>()));
			}
			internal set
			{
				this.m_ulControlInfo = value;
			}
		}
		/// <summary>
		/// This is the constructor of the LGLteL1UlSchedulingStatusR1 class.
		/// </summary>
		protected LGLteL1UlSchedulingStatusR1(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		/// <summary>
		/// Contains the message decode logic.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.FrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (this.FrameNumber > 4095)
			{
				context.AddRangeFaultWarning(
" FrameNumber value is too high", 
this.FrameNumber, 
" bit: ", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			this.SubFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (this.SubFrameNumber > 9)
			{
				context.AddRangeFaultWarning(
" SubFrameNumber value is too high", 
this.SubFrameNumber, 
" bit: ", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			List<IeUlControlInfoItem> list = new List<IeUlControlInfoItem>(100);
			for (int i = 0; i < 100; i++)
			{
				IeUlControlInfoItem item = new IeUlControlInfoItem();
				
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			this.UlControlInfo = new ReadOnlyCollection<IeUlControlInfoItem>(list);
		}
	}
}
