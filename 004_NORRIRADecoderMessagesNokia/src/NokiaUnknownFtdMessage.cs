using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[ParentMessage(0, typeof(NokiaDebugMessage))]
	[Message(MessageIdentity.NokiaUnknownFtdMessage)]
	[MessagePath("Debug;Nokia")]
	[DisplayName("Unknown FTD Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaUnknownFtdMessage : NokiaDebugMessage
	{
		#region Inherited
		public override bool Internal
		{
			get { return true; }
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaUnknownFtdMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaUnknownFtdMessage(identity, data);
		}

		protected NokiaUnknownFtdMessage(MessageIdentity identity, Frame data)
		: base(identity, data)
		{
		}

		#endregion

		#region Fields

		#region contents
		/// <summary>
		/// Members of the property
		/// </summary>
		private IeHexString_8bit _contents;

		/// <summary>
		/// Gets the contents
		/// </summary>
		public IeHexString_8bit contents
		{
			get { return _contents; }
			internal set
			{
				_contents = value;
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

			// contents
			IeHexString_8bit __contents = new IeHexString_8bit();
			__contents.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));
			contents = __contents;
		}
		#endregion

	}
}
