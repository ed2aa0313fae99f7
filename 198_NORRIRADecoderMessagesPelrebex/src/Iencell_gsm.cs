using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class Iencell_gsm
	{
		#region Publics
		private short rssi_ = 0;
		public short rssi 
		{ 
			get
			{
				return rssi_;
			}
			internal set
			{
				rssi_ = value;
			}
		}
		private UInt16 arfcn_ = 0;
		public UInt16 arfcn 
		{ 
			get
			{
				return arfcn_;
			}
			internal set
			{
				arfcn_ = value;
			}
		}
		private UInt16 bsic_ = 0;
		public UInt16 bsic 
		{ 
			get
			{
				return bsic_;
			}
			internal set
			{
				bsic_ = value;
			}
		}
		private TagValid optionalValid_ = null;
		[System.CodeDom.Compiler.GeneratedCodeAttribute("VisibilityModifier", "Publics")]
		public TagValid OptionalValid 
		{ 
			get
			{
				return optionalValid_;
			}
			internal set
			{
				optionalValid_ = value;
			}
		}
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public partial class TagValid
		{
		}
		#endregion
		#region Methods
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MethodModifier", "Publics")]		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			rssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			arfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			bsic = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (arfcn < (1024))					// Condition 
			{
				TagValid tagValid;
				tagValid = new TagValid();
				tagValid.Decode(frame, cursor, context);
				OptionalValid = tagValid;
			}
		}
		#endregion
	}
}
