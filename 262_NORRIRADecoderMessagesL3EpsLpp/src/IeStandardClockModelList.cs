using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp;

[Serializable]
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public class IeStandardClockModelList
{
    private ReadOnlyCollection<IeStandardClockModelElement> m__sequence_1;

    public byte _sequence_1_size { get; internal set; }

    public ReadOnlyCollection<IeStandardClockModelElement> _sequence_1
    {
        get
        {
            if( m__sequence_1 == null )
            {
                m__sequence_1 = new ReadOnlyCollection<IeStandardClockModelElement>( new List<IeStandardClockModelElement>() );
            }

            return m__sequence_1;
        }
        internal set => m__sequence_1 = value;
    }


    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
    {
        _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) + 1);
		
        var sequence1 = new List<IeStandardClockModelElement>(_sequence_1_size <= 2 ? _sequence_1_size : 2);
		
        for( var i = 0; i < _sequence_1_size && i < 2; i++ )
        {
            var sequence1Element = new IeStandardClockModelElement();
			
            sequence1Element.Decode( frame, cursor, context );
            sequence1.Add( sequence1Element );
        }
        _sequence_1 = new ReadOnlyCollection<IeStandardClockModelElement>( sequence1 );
    }
}
