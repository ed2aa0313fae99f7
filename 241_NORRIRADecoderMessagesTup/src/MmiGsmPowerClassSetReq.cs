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

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// MMI_GSM_POWER_CLASS_SET_REQ
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[ParentMessage(new byte[] {0x02, 0x01}, typeof(GsmIframe))]
	[Message((MessageIdentity)(41504))]
	[DisplayName("MMI_GSM_POWER_CLASS_SET_REQ")]
	public class MmiGsmPowerClassSetReq : GsmIframe
	{
		#region Class Members
		private byte m_powerState;
		#endregion

		#region Message Identification
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmPowerClassSetReq));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MmiGsmPowerClassSetReq(identity, data);
		}

		#endregion
		#region Constructors And Destructor

		protected MmiGsmPowerClassSetReq(MessageIdentity identity, Frame data) : base(identity, data)
		{
			//Reserved
		}

		#endregion
		#region Internal Members

		/// <summary>
		/// Power State
		/// </summary>
		[DisplayName("Power State")]
		public byte PowerState
		{
			get
			{
				return m_powerState;
			}
			// lint-- e715
			internal set
			{
				m_powerState = value;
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

			// bit-aligned decode - do not call cursor.Align() unless you know what you are doing
			PowerState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	} //end of class MmiGsmPowerClassSetReq
} 
