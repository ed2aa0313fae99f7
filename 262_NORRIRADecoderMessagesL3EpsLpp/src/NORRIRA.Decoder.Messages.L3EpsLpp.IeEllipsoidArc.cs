using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3EpsLpp{
    [Serializable()]
    [GeneratedCode( "EMPSL" , "2.0 (C#.NET)" )]
    public class IeEllipsoidArc{
        private byte m_latitudeSign;
        private uint m_degreesLatitude;
        private int m_degreesLongitude;
        private ushort m_innerRadius;
        private byte m_uncertaintyRadius;
        private byte m_offsetAngle;
        private byte m_includedAngle;
        private byte m_confidence;
        public byte latitudeSign{
            get{
                return m_latitudeSign;
            }
            internal set{
                m_latitudeSign=value;
            }
        }
        public uint degreesLatitude{
            get{
                return m_degreesLatitude;
            }
            internal set{
                m_degreesLatitude=value;
            }
        }
        public int degreesLongitude{
            get{
                return m_degreesLongitude;
            }
            internal set{
                m_degreesLongitude=value;
            }
        }
        public ushort innerRadius{
            get{
                return m_innerRadius;
            }
            internal set{
                m_innerRadius=value;
            }
        }
        public byte uncertaintyRadius{
            get{
                return m_uncertaintyRadius;
            }
            internal set{
                m_uncertaintyRadius=value;
            }
        }
        public byte offsetAngle{
            get{
                return m_offsetAngle;
            }
            internal set{
                m_offsetAngle=value;
            }
        }
        public byte includedAngle{
            get{
                return m_includedAngle;
            }
            internal set{
                m_includedAngle=value;
            }
        }
        public byte confidence{
            get{
                return m_confidence;
            }
            internal set{
                m_confidence=value;
            }
        }
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context){
            latitudeSign=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
            degreesLatitude=DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,23);
            degreesLongitude=(int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,24)-8388608;
            innerRadius=DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
            uncertaintyRadius=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,7);
            offsetAngle=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            includedAngle=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            confidence=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,7);
        }
        public IeEllipsoidArc(){
        }
    }
}
