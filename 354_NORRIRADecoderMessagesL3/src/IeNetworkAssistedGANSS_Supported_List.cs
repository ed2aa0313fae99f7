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
	public class IeNetworkAssistedGANSS_Supported_List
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
			public TaggANSS_Id OptionalgANSS_Id { get; internal set; }
			public GANSS_Mode gANSS_Mode { get; internal set; }
			public IeGANSS_Signal_Id OptionalgANSS_SignalId { get; internal set; }
			public Byte supportForUE_GANSS_TimingOfCellFrames { get; internal set; }
			public byte? OptionalsupportForUE_GANSS_CarrierPhaseMeasurement { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
		        IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		        BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
		        this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		        // Decode IE: 'gANSS_Id'
		        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		        {
		            var gANSS_Id = new TaggANSS_Id ();
		            gANSS_Id.Decode (frame, cursor, context);
		            this.OptionalgANSS_Id = gANSS_Id;
		        }
		        // Decode IE: 'gANSS_Mode'
		        var gANSS_Mode = (GANSS_Mode) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		        this.gANSS_Mode = gANSS_Mode;
		        // Decode IE: 'gANSS_SignalId'
		        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		        {
		            var gANSS_SignalId = new IeGANSS_Signal_Id ();
		            gANSS_SignalId.Decode (frame, cursor, context);
		            this.OptionalgANSS_SignalId = gANSS_SignalId;
		        }
		        // Decode IE: 'supportForUE_GANSS_TimingOfCellFrames'
		        var supportForUE_GANSS_TimingOfCellFrames = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		        this.supportForUE_GANSS_TimingOfCellFrames = supportForUE_GANSS_TimingOfCellFrames;
		        // Decode IE: 'supportForUE_GANSS_CarrierPhaseMeasurement'
		        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
		        {
		            this.OptionalsupportForUE_GANSS_CarrierPhaseMeasurement = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		        }
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
			public class TaggANSS_Id
			{
				public Byte gANSS_Id { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
		            // Decode IE: 'gANSS_Id'
		            var gANSS_Id = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		            this.gANSS_Id = gANSS_Id;
				}
			}
		}
	}
}
