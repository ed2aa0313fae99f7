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
	public class IeCellMeasurementInformationInterFrequency
	{
		#region Constructs
		public IeCellMeasurementInformationInterFrequency()
		{
		}
		#endregion

		#region Public Properties
		public ushort InterFreqNum
		{
			get
			{
				return this.m_interFreqNum;
			}
			internal set
			{
				this.m_interFreqNum = value;
			}
		}

		public ReadOnlyCollection<IeCellMeasurementInformationInterFrequencyChannelInfo> InterFrequencyResultList
		{
			get
			{
				if (this.m_interFrequencyResultList == null)
				{
					this.m_interFrequencyResultList = new ReadOnlyCollection<IeCellMeasurementInformationInterFrequencyChannelInfo>(new List<IeCellMeasurementInformationInterFrequencyChannelInfo>());
				}
				return this.m_interFrequencyResultList;
			}
			internal set
			{
				this.m_interFrequencyResultList = value;
			}
		}

		#endregion
		
		#region Private Properties
		private ReadOnlyCollection<IeCellMeasurementInformationInterFrequencyChannelInfo> m_interFrequencyResultList;
		private ushort m_interFreqNum;
		#endregion

		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.InterFreqNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			if (this.InterFreqNum > 32)
			{
				context.AddRangeFaultWarning(@".InterFreqNum exceeds its defined max range. Its value {0} will be capped to {1}.", this.InterFreqNum, 32, cursor.BitPosition - 16, cursor.BitPosition - 1);
			}

			cursor.Move(2 * 8);

			List<IeCellMeasurementInformationInterFrequencyChannelInfo> _data;
			if (this.InterFreqNum <= 32)
			{
				_data = new List<IeCellMeasurementInformationInterFrequencyChannelInfo>((int)this.InterFreqNum);
			}
			else
			{
				_data = new List<IeCellMeasurementInformationInterFrequencyChannelInfo>(32);
			}

			for (int i = 0; i < this.InterFreqNum && i < 32; i++)
			{
				var item = new IeCellMeasurementInformationInterFrequencyChannelInfo();
				item.Decode(frame, cursor, context);
				_data.Add(item);
			}

			this.InterFrequencyResultList = new ReadOnlyCollection<IeCellMeasurementInformationInterFrequencyChannelInfo>(_data);
		}
		#endregion
	}
}
/* END: AssociatedReal=$Source$ */
