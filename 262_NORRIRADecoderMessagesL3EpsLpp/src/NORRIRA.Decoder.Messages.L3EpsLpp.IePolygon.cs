using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3EpsLpp{
    [Serializable()]
    [GeneratedCode( "EMPSL" , "2.0 (C#.NET)" )]
    public class IePolygon{
        private ReadOnlyCollection<IePolygonPoints> m__sequence_1;
        private byte m__sequence_1_size;
        public byte _sequence_1_size{
            get{
                return m__sequence_1_size;
            }
            internal set{
                m__sequence_1_size=value;
            }
        }
        public ReadOnlyCollection<IePolygonPoints> _sequence_1{
            get{
                if(m__sequence_1==null){
                    m__sequence_1=new ReadOnlyCollection<IePolygonPoints>(new List<IePolygonPoints>());
                }
                return m__sequence_1;
            }
            internal set{
                m__sequence_1=value;
            }
        }
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context){
            _sequence_1_size=(byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4)+3);
            int capacity=_sequence_1_size<=15?_sequence_1_size:15;
            List<IePolygonPoints> points=new List<IePolygonPoints>(capacity);
            for(int index=0;index<15&&index<_sequence_1_size;index++){
                IePolygonPoints point=new IePolygonPoints();
                point.Decode(frame,cursor,context);
                points.Add(point);
            }
            _sequence_1=new ReadOnlyCollection<IePolygonPoints>(points);
        }
        public IePolygon(){
        }
    }
}
