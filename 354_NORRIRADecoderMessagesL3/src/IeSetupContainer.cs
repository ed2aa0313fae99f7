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
	public class IeSetupContainer
	{
		public byte Length { get; internal set; }
		public IeSetupContainer_ReversedDirection setupMessage { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (8) bits: Length = 
				Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				cursor.PushBitLimit(Length * 8); // Produces: 8 bits
				try
				{
					// next child...

						// Invoke static IE decoder
						IeSetupContainer_ReversedDirection setupMessageIeSetupContainer_ReversedDirection = new IeSetupContainer_ReversedDirection();
						setupMessageIeSetupContainer_ReversedDirection.Decode(frame, cursor, context);
						setupMessage = setupMessageIeSetupContainer_ReversedDirection;
				}
				finally
				{
					// Pop bit limit
					cursor.PopBitLimit();
				}
		}
	}
}
