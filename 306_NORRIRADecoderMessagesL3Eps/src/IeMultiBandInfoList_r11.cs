using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// This message is used by EMPSL when parsing Radio Resource Control messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMultiBandInfoList_r11
	{
		/// <summary>
		/// private read-only variables
		/// </summary>
		private ReadOnlyCollection<IeFreqBandIndicator_r11> m__sequence_1;

		private byte m__sequence_1_size;

		///<summary>Element: sequence_1_size (SEQUENCE_SIZE)
		///</summary>
		public byte _sequence_1_size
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

		///<summary>Element: sequence_1
		///</summary>
		public ReadOnlyCollection<IeFreqBandIndicator_r11> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeFreqBandIndicator_r11>(new List<IeFreqBandIndicator_r11>());
				}
				return this.m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}

		/// <summary>
		/// This method decodes IeMultiBandInfoList_r11 instance.
		/// </summary>
		/// <param name="frame">An instance of <see cref="T:NORRIRA.DataModel.DataFrame" />.</param>
		/// <param name="cursor">An instance of <see cref="T:NORRIRA.DataModel.Cursor" />.</param>
		/// <param name="context">An instance of <see cref="T:NORRIRA.Decoder.Framework.DecoderContext" />.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			List<IeFreqBandIndicator_r11> value = new List<IeFreqBandIndicator_r11>((this._sequence_1_size > 8) ? 8 : this._sequence_1_size);
			for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
			{
				IeFreqBandIndicator_r11 ieFreqBandIndicator_r = new IeFreqBandIndicator_r11();
				ieFreqBandIndicator_r.Decode(frame, cursor, context);
				value.Add(ieFreqBandIndicator_r);
			}
			this._sequence_1 = new ReadOnlyCollection<IeFreqBandIndicator_r11>(value);
		}

		/// <summary>
		/// The constructor.
		/// </summary>
		public IeMultiBandInfoList_r11()
		{
		}
	}
}
