using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	///     <summary>
	///     Class representing a Layer 3 message.
	///     </summary>
	// CODEGEN:HideFromDecoderHelpers
	// CODEGEN:SkipGenerationOfCodedDecoders
	// CODEGEN:GenerateForDiagnosticStreaming
	[DisplayName("System Information Message (SIB 15bis)")]
	[MessageAttribute(MessageIdentity.RrcSystemInformationBlock15Bis)]
	[MessagePath("Layer 3 Messages;RRC;SIB")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[ParentMessage(0, typeof(Layer3Message))]
	[Serializable]
	public class RrcSystemInformationBlock15Bis : Layer3Message
	{
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RrcSystemInformationBlock15Bis));
		}
    
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RrcSystemInformationBlock15Bis(identity, data);
		}
		
		protected RrcSystemInformationBlock15Bis(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		/// <summary>
		///     Property indicating the contents of the message.
		///  </summary>
		// START EMPSL SUPPORT CODE - DO NOT REMOVE OR ALTER THIS COMMENT
		// CODEGEN:AUTODEF(IeSysInfoType15bis)
		public IeSysInfoType15bis contents
		{
			get;
			internal set;
		}

        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.Rrc; }
        }

		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			var listContext = new IeSysInfoType15bis();
			listContext.Decode(frame, cursor, context);
			contents = listContext;
		}
		// END EMPSL SUPPORT CODE - DO NOT REMOVE OR ALTER THIS COMMENT
	}
}
