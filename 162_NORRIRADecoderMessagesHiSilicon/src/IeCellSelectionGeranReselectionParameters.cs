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
	public class IeCellSelectionGeranReselectionParameters
	{
		#region Constructs
		public IeCellSelectionGeranReselectionParameters()
		{
		}
		#endregion

		#region Public Properties
		public IeCellSelectionInterRatTReselectionParameters TReslectionParameters
		{
			get
			{
				return this.m_tReslectionParameters;
			}
			internal set
			{
				this.m_tReslectionParameters = value;
			}
		}

		public uint NumberOfFrequencyGroups
		{
			get
			{
				return this.m_numberOfFrequencyGroups;
			}
			internal set
			{
				this.m_numberOfFrequencyGroups = value;
			}
		}

		public ReadOnlyCollection<IeGeranReselectionFrequencyGroupParameters> FrequencyGroups
		{
			get
			{
				if (this.m_frequencyGroups == null)
				{
					this.m_frequencyGroups = new ReadOnlyCollection<IeGeranReselectionFrequencyGroupParameters>(new List<IeGeranReselectionFrequencyGroupParameters>());
				}
				return this.m_frequencyGroups;
			}
			internal set
			{
				this.m_frequencyGroups = value;
			}
		}

		#endregion
		
		#region Private Properties
		private ReadOnlyCollection<IeGeranReselectionFrequencyGroupParameters> m_frequencyGroups;
		private IeCellSelectionInterRatTReselectionParameters m_tReslectionParameters;
		private uint m_numberOfFrequencyGroups;
		#endregion

		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var value = new IeCellSelectionInterRatTReselectionParameters();
			value.Decode(frame, cursor, context);
			this.TReslectionParameters = value;

			cursor.Move(8 /* Reselection_priority_update_flag and RESELECTION_PRIORITY_INIT_FLAG */);
			cursor.Move(8 /* Spare 8 Bits */);

			this.NumberOfFrequencyGroups = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			if (this.NumberOfFrequencyGroups > 16)
			{
				context.AddRangeFaultWarning(@".NumberOfFrequencyGroups exceeds its defined max range. Its value {0} will be capped to {1}.", this.NumberOfFrequencyGroups, 16, cursor.BitPosition - 32, cursor.BitPosition - 1);
			}

			List<IeGeranReselectionFrequencyGroupParameters> _data;
			if (this.NumberOfFrequencyGroups <= 16)
			{
				_data = new List<IeGeranReselectionFrequencyGroupParameters>((int)this.NumberOfFrequencyGroups);
			}
			else
			{
				_data = new List<IeGeranReselectionFrequencyGroupParameters>(16);
			}

			for (int i = 0; i < this.NumberOfFrequencyGroups && i < 16; i++)
			{
				var item = new IeGeranReselectionFrequencyGroupParameters();
				item.Decode(frame, cursor, context);
				_data.Add(item);
			}

			this.FrequencyGroups = new ReadOnlyCollection<IeGeranReselectionFrequencyGroupParameters>(_data);
		}
		#endregion
	}
}
/* END: AssociatedReal=$Source$ */
