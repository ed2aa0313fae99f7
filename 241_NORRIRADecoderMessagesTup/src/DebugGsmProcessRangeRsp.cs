using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// DBG_GSM_PROCESS_RANGE_RSP
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[ParentMessage(new byte[] {0x0F, 0x82}, typeof(GsmIframe))]
	[Message((MessageIdentity)(41651))]
	[DisplayName("DBG_GSM_PROCESS_RANGE_RSP")]
	public class DebugGsmProcessRangeRsp : GsmIframe
	{
		#region Class Members
		private ReadOnlyCollection<DebugGsmProcessRangeRsp.ProcessRangeElement> m_processRange;
		private NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult m_result;
		#endregion

		#region Message Identification
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmProcessRangeRsp));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DebugGsmProcessRangeRsp(identity, data);
		}

		#endregion
		#region Constructors And Destructor

		protected DebugGsmProcessRangeRsp(MessageIdentity identity, Frame data) : base(identity, data)
		{
			//Reserved
		}

		#endregion
		#region Internal Members

		/// <summary>
		/// Result
		/// </summary>
		[DisplayName("Result")]
		public NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult result
		{
			get
			{
				return m_result;
			}
			// lint-- e715
			internal set
			{
				m_result = value;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class ProcessRangeElement
		{
			private byte m_startProcessId;
			private byte m_endProcessId;

			/// <summary>
			/// Start Process ID
			/// </summary>
			[DisplayName("Start Process ID")]
			public byte StartProcessId
			{
				get
				{
					return m_startProcessId;
				}
				// lint-- e715
				internal set
				{
					m_startProcessId = value;
				}
			}

			/// <summary>
			/// End Process ID
			/// </summary>
			[DisplayName("End Process ID")]
			public byte EndProcessId
			{
				get
				{
					return m_endProcessId;
				}
				// lint-- e715
				internal set
				{
					m_endProcessId = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// bit-aligned decode - do not call cursor.Align() unless you know what you are doing
				StartProcessId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				// bit-aligned decode - do not call cursor.Align() unless you know what you are doing
				EndProcessId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		/// <summary>
		/// Buffer of elements
		/// </summary>
		[DisplayName("Process Range")]
		public ReadOnlyCollection<DebugGsmProcessRangeRsp.ProcessRangeElement> ProcessRange
		{
			get
			{
				if (m_processRange == null)
				{
					m_processRange = new ReadOnlyCollection<DebugGsmProcessRangeRsp.ProcessRangeElement>(new List<DebugGsmProcessRangeRsp.ProcessRangeElement>());
				}
				return m_processRange;
			}
			// lint-- e715
			internal set
			{
				m_processRange = value;
			}
		}
		#endregion


		#region IDecoderDelegate Implementation

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			/// <summary>
			/// Decodes the GSMIframe object
			/// </summary>
			base.DecodeMessage(frame, cursor, context);

			NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult Field1 = new global::NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult();
			Field1.Decode(frame, cursor, context);

			result = Field1;

			List<ProcessRangeElement> buffer = new List<ProcessRangeElement>(255);
			int numberOfElements = 0;
			while ((numberOfElements < 255) && (cursor.BitsLeft >= 16))
			{
				ProcessRangeElement element = new ProcessRangeElement();

				element.Decode(frame, cursor, context);

				buffer.Add(element);

				numberOfElements++;
			}
			ProcessRange = new ReadOnlyCollection<ProcessRangeElement>(buffer);
		}
		#endregion
	} //end of class DebugGsmProcessRangeRsp
} 
