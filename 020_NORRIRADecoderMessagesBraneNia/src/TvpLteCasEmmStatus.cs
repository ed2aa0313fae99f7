/*
 * Decodes the LTE CAS EMM Status message under TvpMessage. The base class reads its part first,
 * and then an optional EMM state element is taken. IdentifyMessage and CreateMessage are static
 * hooks that build an instance for the frame.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [ParentMessage(1357, typeof(TvpMessage))]
	[Message(MessageIdentity.LteCasEmmStatus)]
	[DisplayName("LTE CAS EMM Status")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class TvpLteCasEmmStatus : TvpMessage
	{
		private IeEmmState oemmState;

		/// <summary>
		/// Hides the base hook with new, ignores the cursor and context, and creates this type
		/// directly from the frame.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteCasEmmStatus));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpLteCasEmmStatus(identity, data);
		}

		public IeEmmState OptionalemmState
		{
			get { return oemmState; }
			internal set { oemmState = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// emmState is decoded at most once. After the first decode, oemmState is non-null, so
			// the next pass takes the else branch and ends the loop. If the bit check fails on the
			// first pass, the property stays null.
			bool fixedDone = false;
			while (fixedDone == false)
			{
				if ((oemmState == null ) && (frame.Data.TryBitsBigEndian(cursor, 8, 0)))
				{
					global::NORRIRA.Decoder.Messages.BraneNia.IeEmmState tmpemmState= new global::NORRIRA.Decoder.Messages.BraneNia.IeEmmState();
					tmpemmState.Decode(frame, cursor, context);
					OptionalemmState = tmpemmState;
				}
				else
				{
					fixedDone = true;
				}
			}
		}
	}
}
