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
	public partial class IeT_UPLMN
	{
		#region Publics
		private IeGalsaren galsaren_ = null;
		public IeGalsaren galsaren 
		{ 
			get
			{
				return galsaren_;
			}
			internal set
			{
				galsaren_ = value;
			}
		}
		private IeMnc mnc_ = null;
		public IeMnc mnc 
		{ 
			get
			{
				return mnc_;
			}
			internal set
			{
				mnc_ = value;
			}
		}
		#endregion
		#region Methods
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MethodModifier", "Publics")]		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeGalsaren inner = new IeGalsaren();
			IeMnc mncValue;
			inner.Decode(frame, cursor, context);
			galsaren = inner;
			mncValue = new IeMnc();
			mncValue.Decode(frame, cursor, context);
			mnc = mncValue;
		}
		#endregion
	}
}
