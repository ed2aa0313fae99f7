namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.Workflow.ComponentModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSetupContainer_ReversedDirection
	{
		public IeSetupIe setupMessage { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{
				// Invoke static IE decoder with decoder context for reversed traversal
				IeSetupIe setupMessageIeSetupIe = new IeSetupIe();
				DecoderContext setupMessageIeSetupIe_Context = new DecoderContext();
				setupMessageIeSetupIe_Context.Direction = MessageDirection.Uplink;
				setupMessageIeSetupIe.Decode(frame, cursor, setupMessageIeSetupIe_Context);

				// Propagate decoding warnings
				for ( int i = 0; i < setupMessageIeSetupIe_Context.Warnings.Count; i++ )
				{
					context.Warnings.Add(setupMessageIeSetupIe_Context.Warnings[i]);
				}

				// Propagate decoding errors
				for ( int i = 0; i < setupMessageIeSetupIe_Context.Errors.Count; i++ )
				{
					context.Errors.Add(setupMessageIeSetupIe_Context.Errors[i]);
				}
				setupMessage = setupMessageIeSetupIe;
		}
	}
}
