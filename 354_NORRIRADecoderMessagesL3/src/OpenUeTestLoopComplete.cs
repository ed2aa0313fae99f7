using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{	
	/// <summary>
	/// Represent the OPEN UE TEST LOOP COMPLETE message.
	/// </summary>
	[Serializable]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(new Byte[] { 0x0F, 0x43 }, typeof(NasTestMessage))]
	[Message((MessageIdentity)3907)]
	[DisplayName("OPEN UE TEST LOOP COMPLETE")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OpenUeTestLoopComplete : NasTestMessage
	{		
		#region Class methods
		
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OpenUeTestLoopComplete));
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new OpenUeTestLoopComplete(identity, data);
		}
		
		#endregion
		#region Constructors
		
		protected OpenUeTestLoopComplete(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}
		#endregion
		#region Instance properties
		
		/// <summary>
		/// Gets the data information element.
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit data { get; internal set; }
		
		#endregion
		
		#region Decoding methods
		
		/// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage(NORRIRA.DataModel.DataFrame, NORRIRA.DataModel.Cursor, NORRIRA.Decoder.Framework.DecoderContext)"/>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			var decoder = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
			decoder.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));
			data = decoder;
		}
		
		#endregion
	}
}
