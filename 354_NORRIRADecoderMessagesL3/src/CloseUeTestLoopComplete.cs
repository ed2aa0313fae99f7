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
	/// Represent the CLOSE UE TEST LOOP COMPLETE message.
	/// </summary>
	[Serializable]
	[Message((MessageIdentity)3905)]
	[DisplayName("CLOSE UE TEST LOOP COMPLETE")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(new Byte[] { 0x0F, 0x41 }, typeof(NasTestMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class CloseUeTestLoopComplete : NasTestMessage
	{		
		#region Class methods
		
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CloseUeTestLoopComplete));
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new CloseUeTestLoopComplete(identity, data);
		}
		
		#endregion
		#region Constructors
		
		protected CloseUeTestLoopComplete(MessageIdentity identity, NORRIRA.DataModel.Frame data)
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
