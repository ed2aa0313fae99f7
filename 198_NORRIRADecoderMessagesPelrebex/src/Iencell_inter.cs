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
	public partial class Iencell_inter
	{
		#region Publics
		private UInt16 sc_ = 0;
		public UInt16 sc 
		{ 
			get
			{
				return sc_;
			}
			internal set
			{
				sc_ = value;
			}
		}
		private UInt16 uarfcn_ = 0;
		public UInt16 uarfcn 
		{ 
			get
			{
				return uarfcn_;
			}
			internal set
			{
				uarfcn_ = value;
			}
		}
		private Int16 rscp_ = 0;
		public Int16 rscp 
		{ 
			get
			{
				return rscp_;
			}
			internal set
			{
				rscp_ = value;
			}
		}
		private Int16 ec2no_ = 0;
		public Int16 ec2no 
		{ 
			get
			{
				return ec2no_;
			}
			internal set
			{
				ec2no_ = value;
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
			sc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			rscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			ec2no = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			if (sc < (512))						// Condition 
			{
				TagValid tagValid = new TagValid();
				tagValid.Decode(frame, cursor, context);
				OptionalValid = tagValid;
			}
		}
		#endregion
	}
}
