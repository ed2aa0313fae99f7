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
	/// Represent the Facility (SS) message.
	/// </summary>
	[Serializable]
	[DisplayName("Facility (SS)")]
	[Message((MessageIdentity)2874)]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(new Byte[] { 0x0B, 0x3A }, typeof(SsMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class FacilitySs : SsMessage
	{		
		#region Class methods
		
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FacilitySs));
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new FacilitySs(identity, data);
		}
		
		#endregion
		#region Constructors
		
		protected FacilitySs(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}
		#endregion
		#region Instance properties
		
		/// <summary>
		/// Gets the facility information element.
		/// </summary>
		public IeFacility facility { get; internal set; }
		
		#endregion
		
		#region Decoding methods
		
		/// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage(NORRIRA.DataModel.DataFrame, NORRIRA.DataModel.Cursor, NORRIRA.Decoder.Framework.DecoderContext)"/>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			var decoder = new IeFacility();
			decoder.Decode(frame, cursor, context);
			facility = decoder;
		}
		
		#endregion
	}
}
