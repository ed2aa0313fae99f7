using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class IePRACH_PreambleForEnhancedUplinkExt
	{
		
	
		/// <summary>
		/// Bit string with all optional fields for this IE
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}
		
		/// <summary>
		/// 
		/// </summary>
		public IeAvailableSignatures availableSignatures
		{
			get;
			internal set;
		}
			
		
		/// <summary>
		/// 
		/// </summary>
		public IePreambleScramblingCodeWordNumber preambleScramblingCodeWordNumber
		{
			get;
			internal set;
		}
			
		
		
		/// <summary>
		/// OPTIONAL: only valid if BitFlagIsValidAndEnabled(0) == true
		/// </summary>
		public IeAICH_Info_Compressed Optionalaich_Info
		{
			get; 
			internal set;
		}
				
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
			var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
				var ieAvailableSignatures  = new IeAvailableSignatures();
			ieAvailableSignatures.Decode(frame, cursor, context);
			this.availableSignatures = ieAvailableSignatures;
			
					var iePreambleScramblingCodeWordNumber  = new IePreambleScramblingCodeWordNumber();
			iePreambleScramblingCodeWordNumber.Decode(frame, cursor, context);
			this.preambleScramblingCodeWordNumber = iePreambleScramblingCodeWordNumber;
			
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			var ieAICH_Info_Compressed = new IeAICH_Info_Compressed();
			ieAICH_Info_Compressed.Decode(frame, cursor, context);
			this.Optionalaich_Info = ieAICH_Info_Compressed;
			}
		
		}
		
	
	}
}
