/*
 * Decodes the Debug2 message, a TvpMessage child under parent value 607, by taking every whole
 * byte left after the base decode as raw contents. Nothing is interpreted; the bytes are only
 * collected into a read-only list.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	[Serializable()]
	[Message(MessageIdentity.TvpPDebug2)]
	[ParentMessage(607, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
	[MessagePath(@"Debug;Mode Reports;BraneNia;Multimedia")]
	[DisplayName("Debug2")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpPDebug2 : global::NORRIRA.Decoder.Messages.BraneNia.TvpMessage
	{
		#region Properties
		#region internal
		private ReadOnlyCollection<byte> m_contents;
		#endregion
		#endregion
		#region Public Properties
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		#endregion
		#region Protected Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpPDebug2));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new global::NORRIRA.Decoder.Messages.BraneNia.TvpPDebug2(identity, data);
		}
		#endregion
		#region protected
		protected TvpPDebug2(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#region Contents
		public ReadOnlyCollection<byte> Contents
		{
			get
			{
				// Returns an empty collection instead of null until DecodeMessage assigns the
				// decoded bytes.
				if ((this.m_contents == null))
				{
					this.m_contents = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m_contents;
			}
			internal set
			{
				this.m_contents = value;
			}
		}
		#endregion
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// No capacity is given, since the byte count is only known as the loop runs.
			List<byte> byteList = new List<byte>();
			// Stops once fewer than 8 bits remain: with 20 bits left, two bytes are added and the
			// last 4 bits are not read. An empty payload leaves Contents as an empty collection.
			while ((cursor.BitsLeft > 7))
			{
				byteList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			// Each decode replaces Contents with a fresh wrapper around the new list.
			this.Contents = new ReadOnlyCollection<byte>(byteList);
		}
		#endregion
	}
}
