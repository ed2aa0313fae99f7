using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;

using System.Collections.Generic;
using System.Collections.ObjectModel;
/* BEGIN: AssociatedReal=$Source$ */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeCellSelectionUtraFddReselectionParameters
	{
		#region Constructs
		public IeCellSelectionUtraFddReselectionParameters()
		{
		}
		#endregion

		#region Public Properties
		public IeCellSelectionInterRatTReselectionParameters TReselectionParameters
		{
			get
			{
				return this.m_tReselectionParameters;
			}
			internal set
			{
				this.m_tReselectionParameters = value;
			}
		}

		public ushort NumberOfUarfcns
		{
			get
			{
				return this.m_numberOfUarfcns;
			}
			internal set
			{
				this.m_numberOfUarfcns = value;
			}
		}

		public ReadOnlyCollection<IeCellSelectionUtraFddReselectionFrequencyParameters> FrequencyParameters
		{
			get
			{
				if (this.m_frequencyParameters == null)
				{
					this.m_frequencyParameters = new ReadOnlyCollection<IeCellSelectionUtraFddReselectionFrequencyParameters>(new List<IeCellSelectionUtraFddReselectionFrequencyParameters>());
				}
				return this.m_frequencyParameters;
			}
			internal set
			{
				this.m_frequencyParameters = value;
			}
		}

		#endregion
		
		#region Private Properties
		private ReadOnlyCollection<IeCellSelectionUtraFddReselectionFrequencyParameters> m_frequencyParameters;
		private IeCellSelectionInterRatTReselectionParameters m_tReselectionParameters;
		private ushort m_numberOfUarfcns;
		#endregion

		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var value = new IeCellSelectionInterRatTReselectionParameters();
			value.Decode(frame, cursor, context);
			this.TReselectionParameters = value;

			cursor.Move(8 /* Reselection_priority_update_flag and Spare 7 Bits */);
			cursor.Move(8 /* Spare 8 Bits */);

			this.NumberOfUarfcns = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			if (this.NumberOfUarfcns > 16)
			{
				context.AddRangeFaultWarning(@".NumberOfUarfcns exceeds its defined max range. Its value {0} will be capped to {1}.", this.NumberOfUarfcns, 16, cursor.BitPosition - 16, cursor.BitPosition - 1);
			}

			List<IeCellSelectionUtraFddReselectionFrequencyParameters> _data;

			if (this.NumberOfUarfcns <= 16)
			{
				_data = new List<IeCellSelectionUtraFddReselectionFrequencyParameters>((int)this.NumberOfUarfcns);
			}
			else
			{
				_data = new List<IeCellSelectionUtraFddReselectionFrequencyParameters>(16);
			}

			for (int i = 0; i < this.NumberOfUarfcns && i < 16; i++)
			{
				var item = new IeCellSelectionUtraFddReselectionFrequencyParameters();
				item.Decode(frame, cursor, context);
				_data.Add(item);
			}

			this.FrequencyParameters = new ReadOnlyCollection<IeCellSelectionUtraFddReselectionFrequencyParameters>(_data);
		}
		#endregion
	}
}
/* END: AssociatedReal=$Source$ */
