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
	public class IeIntraFreqMeasQuantity_TDD_sib3List
	{
		#region Private Fields
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__sequence_1;
		#endregion
		#region Public Properties
		public byte _sequence_1_size{get; internal set;}
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _sequence_1{
			get
			{
				if(this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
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
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)+1);
			List<byte> _sequence_1 = new List<byte>();
			for(int i = 0; i < 2 && i < this._sequence_1_size; i++)
			{
				_sequence_1.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			}
			this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_sequence_1);
		}
		#endregion
	}
}
#endregion
