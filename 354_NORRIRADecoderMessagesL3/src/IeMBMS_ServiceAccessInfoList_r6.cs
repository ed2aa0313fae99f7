using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMS_ServiceAccessInfoList_r6
	{
		/// <summary>
		/// The length of the sequence that is returned by property _sequence_1.
		/// </summary>
		public byte _sequence_1_size { get; internal set; }

		/// <summary>
		/// Gets a SEQUENCE OF field containing elements of the type IeMBMS_ServiceAccessInfo_r6.
		/// </summary>
		public ReadOnlyCollection<IeMBMS_ServiceAccessInfo_r6> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null) {
					this.m__sequence_1 = new ReadOnlyCollection<IeMBMS_ServiceAccessInfo_r6>( new List<IeMBMS_ServiceAccessInfo_r6>() );
				}
				return this.m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}
		private ReadOnlyCollection<IeMBMS_ServiceAccessInfo_r6> m__sequence_1;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// [SEQUENCE OF - Length: 3]
			this._sequence_1_size = ( byte ) ( ( byte ) ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1 ) );
			int seqcnt = this._sequence_1_size > 8 ? 8 : this._sequence_1_size;
			List<IeMBMS_ServiceAccessInfo_r6> _tmpList_sequence_1 = new List<IeMBMS_ServiceAccessInfo_r6>( seqcnt );
			for (int i_sequence_1 = 0; i_sequence_1 < 8 && i_sequence_1 < this._sequence_1_size; i_sequence_1++) {
				IeMBMS_ServiceAccessInfo_r6 item_sequence_1 = new IeMBMS_ServiceAccessInfo_r6();
				// [IE: _sequence]
				item_sequence_1.Decode( frame, cursor, context );
				_tmpList_sequence_1.Add( item_sequence_1 );
			}
			this._sequence_1 = new ReadOnlyCollection<IeMBMS_ServiceAccessInfo_r6>( _tmpList_sequence_1 );
		}
	}
}
