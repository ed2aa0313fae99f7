using System;
using System.Security.Permissions;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// GSM MAC Timer Expiry
	/// </summary>
	[Serializable]
	[ParentMessage(new byte[] {0x02, 0x03, 0x00}, typeof(NokiaV3Message))]
	[Message(MessageIdentity.NokiaGsmMacTimerExpiry)]
	[DisplayName("GSM MAC Timer Expiry")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaGsmMacTimerExpiry : NokiaV3Message
	{
		#region Inherited
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmMacTimerExpiry));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaGsmMacTimerExpiry(identity, data);
		}

		protected NokiaGsmMacTimerExpiry(MessageIdentity identity, Frame data)
		: base(identity, data)
		{
		}

		#endregion

		#region Fields

		#region Timer
		/// <summary>
		/// Members of the property
		/// </summary>
		private ushort _timer;

		/// <summary>
		/// Gets the Timer
		/// </summary>
		public ushort Timer
		{
			get { return _timer; }
			internal set
			{
				_timer = value;
			}
		}

		#endregion

		#endregion

		#region Functions

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Call base class
			base.DecodeMessage(frame, cursor, context);
			
			// Decode this element

			// Timer
			Timer = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
		#endregion

	}
}
