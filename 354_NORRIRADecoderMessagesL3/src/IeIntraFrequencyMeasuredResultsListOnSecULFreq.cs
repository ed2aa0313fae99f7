using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIntraFrequencyMeasuredResultsListOnSecULFreq
	{
		#region Private Fields
		private System.Collections.ObjectModel.ReadOnlyCollection<IeCellMeasuredResults_r9> m__sequence_1;
		#endregion
		#region Public Properties
		public byte _sequence_1_size{get; internal set;}
		public System.Collections.ObjectModel.ReadOnlyCollection<IeCellMeasuredResults_r9> _sequence_1{
			get
			{
				if(this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCellMeasuredResults_r9>(new List<IeCellMeasuredResults_r9>());
				}
				return this.m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)+1);
			List<IeCellMeasuredResults_r9> _sequence_1 = new List<IeCellMeasuredResults_r9>();
			for(int i = 0; i < 32 && i < this._sequence_1_size; i++)
			{
				IeCellMeasuredResults_r9 _sequence_1_element = new IeCellMeasuredResults_r9();
				_sequence_1_element.Decode(frame, cursor, context);
				_sequence_1.Add(_sequence_1_element);
			}
			this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCellMeasuredResults_r9>(_sequence_1);
		}
		#endregion
	}
}
#endregion
