using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' CHOICE' constructed IE 'MeasurementCommand'
public partial class IeMeasurementCommand
{
	public byte  _choice_2 { get; internal set; } 
	public IeMeasurementType  Optionalsetup { get; internal set; } 
	public Tagmodify  Optionalmodify { get; internal set; } 
	public Tagrelease  Optionalrelease { get; internal set; }
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public partial class  Tagmodify
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlagsmodify { get; internal set; } 
		public IeMeasurementType  OptionalmeasurementType { get; internal set; } 
		public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
		{		
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlagsmodify = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			_BitmapOfOptionalFlagsmodify.Decode( frame, cursor, context, 1 );
			BitmapOfOptionalFlagsmodify = _BitmapOfOptionalFlagsmodify;

			if( BitmapOfOptionalFlagsmodify.BitFlagIsValidAndEnabled(0) )//OptionalmeasurementType
			{
				IeMeasurementType  _measurementType = new IeMeasurementType ();
				_measurementType.Decode( frame, cursor, context );
				OptionalmeasurementType = _measurementType;
			}
		}
	}
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public partial class  Tagrelease
	{
		public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
		{		
		}
	}
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		_choice_2 = ((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 ));
		switch( _choice_2 )
		{
			case 0:
			{
				IeMeasurementType  _setup = new IeMeasurementType ();
				_setup.Decode( frame, cursor, context );
				Optionalsetup = _setup;
				break;
			}
			case 1:
			{
				Tagmodify  _modify = new Tagmodify ();
				_modify.Decode( frame, cursor, context );
				Optionalmodify = _modify;
				break;
			}
			case 2:
			{
				Tagrelease  _release = new Tagrelease ();
				_release.Decode( frame, cursor, context );
				Optionalrelease = _release;
				break;
			}
			default:
				break;
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
