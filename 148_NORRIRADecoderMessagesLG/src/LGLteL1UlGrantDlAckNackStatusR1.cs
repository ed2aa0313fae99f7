using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// LTE L1 uplink grant and downlink ACK/NACK status log message.
	/// </summary>
	[DisplayName("LTE L1 UL Grant & DL Ack/Nack Status (R1)")]
	[Serializable]
	[Message((MessageIdentity)43863)]
    [ParentMessage(45143, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLteL1UlGrantDlAckNackStatusR1 : LGLogMessage
	{
		protected LGLteL1UlGrantDlAckNackStatusR1(MessageIdentity identity,  Frame data) 
                                : base(identity, data){	}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, (typeof(LGLteL1UlGrantDlAckNackStatusR1)));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteL1UlGrantDlAckNackStatusR1(identity, data);
		}

		#region decoded values
		/* structure: FrameNumber */
		ushort m_frameNumber;
		/// [Value meanings]
		/// 
		/// <list type="table">
		/// <listheader><term>Value</term><description>
		/// Meaning</description></listheader>
		/// 
		/// <item><term>Value range</term><description>
		/// 0 ~ 4095</description></item>
		/// 
		/// </list>
		public ushort FrameNumber
		{ 
			get
			{
				return m_frameNumber;
			}
			internal set
			{
				m_frameNumber = value;
			}
		}	

		
		/* structure: SubFrameNumber */
		ushort m_subFrameNumber;
		/// [Value meanings]
		/// 
		/// <list type="table">
		/// <listheader><term>Value</term><description>
		/// Meaning</description></listheader>
		/// 
		/// <item><term>Value range</term><description>
		/// 0 ~ 9</description></item>
		/// 
		/// </list>
		public ushort SubFrameNumber
		{ 
			get
			{
				return m_subFrameNumber;
			}
			internal set
			{
				m_subFrameNumber = value;
			}
		}	

		ReadOnlyCollection<IeUlGrantInfoItem> m_ulGrantInfo;
		public ReadOnlyCollection<IeUlGrantInfoItem> UlGrantInfo
		{ 
			get
			{
				if(m_ulGrantInfo == null) {m_ulGrantInfo = new ReadOnlyCollection<IeUlGrantInfoItem>(new List<IeUlGrantInfoItem>());}
				return m_ulGrantInfo;
			}
			internal set
			{
				m_ulGrantInfo = value;
			}
		}		

		#endregion
		#region body decoding
		/// <summary>
		/// Performs the message body decoding including any optional items.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) 
		{
			// Parent decode
			base.DecodeMessage(frame, cursor, context);

			// Field FrameNumber
			FrameNumber = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			if (FrameNumber > 4095) 
			{
				context.AddRangeFaultWarning(Error.OutOfRange, FrameNumber, "If FrameNumber is not in (0,4095)", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
			}

			// Field SubFrameNumber
			SubFrameNumber = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			if (SubFrameNumber > 9) 
			{
				context.AddRangeFaultWarning(Error.OutOfRange, SubFrameNumber, "If SubFrameNumber is not in (0,9)", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
			}

			//Field UlGrantInfo
			List<IeUlGrantInfoItem> tmp0 = new List<IeUlGrantInfoItem>(100);
			for (int i= 0; i < (100); i++)
			{
				var tmp1 = new IeUlGrantInfoItem(); tmp1.Decode(frame, cursor, context); tmp0.Add(tmp1);
			}
			UlGrantInfo = new ReadOnlyCollection<IeUlGrantInfoItem>(tmp0);

		}
	#endregion

	}
}
