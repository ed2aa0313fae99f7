using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasResultList2GERAN_r10
	{
		
		private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN> m__sequence_1;
		
		public System.Byte _sequence_1_size
		{
			get
			{
				return this.m__sequence_1_size;
			}
			internal set
			{
				this.m__sequence_1_size = value;
			}
		}
		
		public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN> _sequence_1
		{
			get
			{
				if ((this.m__sequence_1 == null))
				{
					this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN>());
				}
				return this.m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}
		
		private System.Byte m__sequence_1_size;
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this._sequence_1_size = ((byte)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1)));
			int malloc_size;
			if ((4 > this._sequence_1_size))
			{
				malloc_size = this._sequence_1_size;
			}
			else
			{
				malloc_size = 3;
			}
			System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN> TmpIeSequence1;
			TmpIeSequence1 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN>(malloc_size);
			for (int i = 0; (i < 3); i++) {
				if ((i >= this._sequence_1_size))
				{
					this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN>(TmpIeSequence1);
					return;
				}
				NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN tmpIeSequence11;
				tmpIeSequence11 = new NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN();
				tmpIeSequence11.Decode(frame, cursor, context);
				TmpIeSequence1.Add(tmpIeSequence11);
			}
			this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN>(TmpIeSequence1);
		}
	}
}
