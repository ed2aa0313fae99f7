using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
namespace NORRIRA.Decoder.Messages.L3
{
	#region NewInterFreqCellList

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNewInterFreqCellList
	{
		private ReadOnlyCollection<IeNewInterFreqCell> m__sequence_1;

		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeNewInterFreqCell> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell>(new List<IeNewInterFreqCell>());
				}
				return this.m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			int intsequenceCapacity4 = this._sequence_1_size > 32 ? 32 : this._sequence_1_size;
			List<IeNewInterFreqCell> tsequenceValue4 = new List<IeNewInterFreqCell>(intsequenceCapacity4);
			for (int loopIndex4 = 0; loopIndex4 < 32 && loopIndex4 < this._sequence_1_size; loopIndex4++)
			{
				IeNewInterFreqCell t4 = new IeNewInterFreqCell();
				t4.Decode(frame, cursor, context);
				tsequenceValue4.Add(t4);
			}
			this._sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell>(tsequenceValue4);
		}
	}
	#endregion
}
