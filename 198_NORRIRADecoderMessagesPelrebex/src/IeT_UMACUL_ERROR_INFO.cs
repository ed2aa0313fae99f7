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
	public partial class IeT_UMACUL_ERROR_INFO
	{
		#region Publics
		private UInt32 error_info_ptr_ = 0;
		public UInt32 error_info_ptr 
		{ 
			get
			{
				return error_info_ptr_;
			}
			internal set
			{
				error_info_ptr_ = value;
			}
		}
		private byte error_info_type_ = 0;
		public byte error_info_type 
		{ 
			get
			{
				return error_info_type_;
			}
			internal set
			{
				error_info_type_ = value;
			}
		}
		#region Constructor
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily")]
		public IeT_UMACUL_ERROR_INFO()
		{
		}
		#endregion
		#endregion
		#region Methods
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MethodModifier", "Publics")]		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			error_info_ptr = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			error_info_type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
}
