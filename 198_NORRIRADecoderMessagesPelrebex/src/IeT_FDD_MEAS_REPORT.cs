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
	public partial class IeT_FDD_MEAS_REPORT
	{
		#region Publics
		private IeT_RR_3G_LIST_ID rr3gListId_ = null;
		public IeT_RR_3G_LIST_ID rr3gListId 
		{ 
			get
			{
				return rr3gListId_;
			}
			internal set
			{
				rr3gListId_ = value;
			}
		}
		private IeT_FDD_MEAS_NCELLS neighbor3gCells_ = null;
		public IeT_FDD_MEAS_NCELLS neighbor3gCells 
		{ 
			get
			{
				return neighbor3gCells_;
			}
			internal set
			{
				neighbor3gCells_ = value;
			}
		}
		#region Constructor
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily")]
		public IeT_FDD_MEAS_REPORT()
		{
		}
		#endregion
		#endregion
		#region Methods
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MethodModifier", "Publics")]		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeT_RR_3G_LIST_ID inner;
			inner = new IeT_RR_3G_LIST_ID();
			inner.Decode(frame, cursor, context);
			rr3gListId = inner;
			cursor.Move(8);
			IeT_FDD_MEAS_NCELLS ncells = new IeT_FDD_MEAS_NCELLS();
			ncells.Decode(frame, cursor, context);
			neighbor3gCells = ncells;
		}
		#endregion
	}
}
