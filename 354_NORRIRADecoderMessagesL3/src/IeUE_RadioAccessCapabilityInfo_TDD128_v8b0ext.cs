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
	public partial class IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext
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
		/// OPTIONAL: only valid if BitFlagIsValidAndEnabled(0) == true
		/// </summary>
		public IeMeasurementCapabilityTDD OptionalmeasurementCapabilityTDD
		{
			get; 
			internal set;
		}
				/// <summary>
		/// OPTIONAL: only valid if BitFlagIsValidAndEnabled(1) == true
		/// </summary>
		public IeHSDSCH_physical_layer_category_extension OptionalhSDSCH_physical_layer_category_extension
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
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			var ieMeasurementCapabilityTDD = new IeMeasurementCapabilityTDD();
			ieMeasurementCapabilityTDD.Decode(frame, cursor, context);
			this.OptionalmeasurementCapabilityTDD = ieMeasurementCapabilityTDD;
			}
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
			var ieHSDSCH_physical_layer_category_extension = new IeHSDSCH_physical_layer_category_extension();
			ieHSDSCH_physical_layer_category_extension.Decode(frame, cursor, context);
			this.OptionalhSDSCH_physical_layer_category_extension = ieHSDSCH_physical_layer_category_extension;
			}
		
		}
		
	
	}
}
