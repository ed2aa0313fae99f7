using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeIntegrityProtectionModeInfo_r7.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIntegrityProtectionModeInfo_r7
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public IeIntegrityProtectionModeCommand integrityProtectionModeCommand {get; internal set;}
		public IntegrityProtectionAlgorithm_r7? OptionalintegrityProtectionAlgorithm {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap iE_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			iE_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = iE_BitmapOfOptionalFlags;
			
			// integrityProtectionModeCommand
			IeIntegrityProtectionModeCommand iE_integrityProtectionModeCommand = new IeIntegrityProtectionModeCommand();
			iE_integrityProtectionModeCommand.Decode(frame, cursor, context);
			integrityProtectionModeCommand = iE_integrityProtectionModeCommand;
			
			// OptionalintegrityProtectionAlgorithm
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IntegrityProtectionAlgorithm_r7 iE_OptionalintegrityProtectionAlgorithm = ((IntegrityProtectionAlgorithm_r7)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1)));
				OptionalintegrityProtectionAlgorithm = iE_OptionalintegrityProtectionAlgorithm;
			}
		}
	}
}
