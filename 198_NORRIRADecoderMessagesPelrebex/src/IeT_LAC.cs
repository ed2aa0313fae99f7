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
	public partial class IeT_LAC
	{
		#region Publics
		private UInt16 lac_ = 0;
		public UInt16 lac 
		{ 
			get
			{
				return lac_;
			}
			internal set
			{
				lac_ = value;
			}
		}
		#endregion
		#region Methods
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MethodModifier", "Publics")]		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			lac = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		#endregion
	}
}
