using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public class IeNetworkAssistedGANSS_Supported_List_v860ext
	{
		private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
		public Byte _sequence_1_size { get; internal set; }
		public ReadOnlyCollection<_sequence_1Element> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element> ());
				}
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

		    this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

		    var _sequence_1Size = ((this._sequence_1_size > 8) ? 8 : this._sequence_1_size);
		    var _sequence_1IE = new List<_sequence_1Element>(_sequence_1Size);

		    for (var _sequence_1Value = 0; _sequence_1Value < 8 && _sequence_1Value < this._sequence_1_size; ++_sequence_1Value)
		    {
		        var _sequence_1 = new _sequence_1Element ();
		        _sequence_1.Decode (frame, cursor, context);
		        _sequence_1IE.Add(_sequence_1);
		    }
		    this._sequence_1 = new ReadOnlyCollection<_sequence_1Element> (_sequence_1IE);
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
		public class _sequence_1Element			
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
			public Tagsbas_Ids Optionalsbas_Ids { get; internal set; }
			public TaggANSS_SignalIds OptionalgANSS_SignalIds { get; internal set; }
			public IeDummyIE Optionalnon_native_AD_choices_supported { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
		        IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		        BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
		        this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		        // Decode IE: 'sbas_Ids'
		        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		        {
		            var sbas_Ids = new Tagsbas_Ids ();
		            sbas_Ids.Decode (frame, cursor, context);
		            this.Optionalsbas_Ids = sbas_Ids;
		        }
		        // Decode IE: 'gANSS_SignalIds'
		        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		        {
		            var gANSS_SignalIds = new TaggANSS_SignalIds ();
		            gANSS_SignalIds.Decode (frame, cursor, context);
		            this.OptionalgANSS_SignalIds = gANSS_SignalIds;
		        }
		        // Decode IE: 'non_native_AD_choices_supported'
		        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
		        {
		            var non_native_AD_choices_supported = new IeDummyIE ();
		            non_native_AD_choices_supported.Decode (frame, cursor, context);
		            this.Optionalnon_native_AD_choices_supported = non_native_AD_choices_supported;
		        }
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
			public class Tagsbas_Ids
			{
				private ReadOnlyCollection<Byte> m__BitStringArray_sbas_Ids;
				public ReadOnlyCollection<Byte> _BitStringArray_sbas_Ids
				{
					get
					{
						if (m__BitStringArray_sbas_Ids == null)
						{
							m__BitStringArray_sbas_Ids = new ReadOnlyCollection<Byte>(new List<Byte> ());
						}
						return m__BitStringArray_sbas_Ids;
					}
					internal set { m__BitStringArray_sbas_Ids = value; }
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

		            var _BitStringArray_sbas_IdsIE = new List<Byte>(8);
		            for (var _BitStringArray_sbas_IdsValue = 0; _BitStringArray_sbas_IdsValue < 8; ++_BitStringArray_sbas_IdsValue)
		            {
		                _BitStringArray_sbas_IdsIE.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		            }
		            this._BitStringArray_sbas_Ids = new ReadOnlyCollection<byte>(_BitStringArray_sbas_IdsIE);
				}
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
			public class TaggANSS_SignalIds
			{
				private ReadOnlyCollection<Byte> m__BitStringArray_gANSS_SignalIds;
				public ReadOnlyCollection<Byte> _BitStringArray_gANSS_SignalIds
				{
					get
					{
						if (m__BitStringArray_gANSS_SignalIds == null)
						{
							m__BitStringArray_gANSS_SignalIds = new ReadOnlyCollection<Byte>(new List<Byte> ());
						}
						return m__BitStringArray_gANSS_SignalIds;
					}
					internal set { m__BitStringArray_gANSS_SignalIds = value; }
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

		            var _BitStringArray_gANSS_SignalIdsIE = new List<Byte>(8);
		            for (var _BitStringArray_gANSS_SignalIdsValue = 0; _BitStringArray_gANSS_SignalIdsValue < 8; ++_BitStringArray_gANSS_SignalIdsValue)
		            {
		                _BitStringArray_gANSS_SignalIdsIE.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		            }
		            this._BitStringArray_gANSS_SignalIds = new ReadOnlyCollection<byte>(_BitStringArray_gANSS_SignalIdsIE);
				}
			}
		}
	}
}
