using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial  class IeE_DCH_ReconfigurationInfo 
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeE_DCH_RL_InfoNewServingCell Optionale_DCH_RL_InfoNewServingCell { get; internal set; }
		public Tage_DCH_RL_InfoOtherCellList Optionale_DCH_RL_InfoOtherCellList { get; internal set; }
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public partial class Tage_DCH_RL_InfoOtherCellList 
		{
			public Byte _sequence_1_size { get; internal set; }
			public System.Collections.ObjectModel.ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell> _sequence_1
			{
				get
				{
					if(m__sequence_1 == null)
					{
						m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell>(new System.Collections.Generic.List<IeE_DCH_RL_InfoOtherCell>());
					}
					return m__sequence_1;
				}
				internal set
				{
					m__sequence_1 = value;
				}
			}
			private System.Collections.ObjectModel.ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell> m__sequence_1;
			 
			 
		#region Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				_sequence_1_size = (Byte)((Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
				 
				System.Collections.Generic.List<IeE_DCH_RL_InfoOtherCell> __sequence_1_val = new System.Collections.Generic.List<IeE_DCH_RL_InfoOtherCell>(_sequence_1_size > 4 ? 4 : _sequence_1_size);
				for(int _sequence_1_counter = 0; _sequence_1_counter < 4 && _sequence_1_counter < _sequence_1_size; ++_sequence_1_counter)
				{
					IeE_DCH_RL_InfoOtherCell _sequence_1_val = new IeE_DCH_RL_InfoOtherCell();
					_sequence_1_val.Decode(frame, cursor, context);
					__sequence_1_val.Add(_sequence_1_val);
				}
				 
				_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell>(__sequence_1_val);
			}
		#endregion
		}
		 
		 
	#region Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			lBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
			 
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
			{
				IeE_DCH_RL_InfoNewServingCell lOptionale_DCH_RL_InfoNewServingCell = new IeE_DCH_RL_InfoNewServingCell();
				lOptionale_DCH_RL_InfoNewServingCell.Decode(frame, cursor, context);
				Optionale_DCH_RL_InfoNewServingCell = lOptionale_DCH_RL_InfoNewServingCell;
				
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
			{
				Tage_DCH_RL_InfoOtherCellList lOptionale_DCH_RL_InfoOtherCellList = new Tage_DCH_RL_InfoOtherCellList();
				lOptionale_DCH_RL_InfoOtherCellList.Decode(frame, cursor, context);
				Optionale_DCH_RL_InfoOtherCellList = lOptionale_DCH_RL_InfoOtherCellList;
				
			}
			
		}
	#endregion
	}
}
