using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3EpsLpp{
    [Serializable()]
    [GeneratedCode( "EMPSL" , "2.0 (C#.NET)" )]
    public class IeEllipsoidPointWithUncertaintyEllipse{
        private byte m_latitudeSign;
        private uint m_degreesLatitude;
        private int m_degreesLongitude;
        private byte m_uncertaintySemiMajor;
        private byte m_uncertaintySemiMinor;
        private byte m_orientationMajorAxis;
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
        public byte uncertaintySemiMajor{
            get{
                return m_uncertaintySemiMajor;
            }
            internal set{
                m_uncertaintySemiMajor=value;
            }
        }
        public byte uncertaintySemiMinor{
            get{
                return m_uncertaintySemiMinor;
            }
            internal set{
                m_uncertaintySemiMinor=value;
            }
        }
        public byte orientationMajorAxis{
            get{
                return m_orientationMajorAxis;
            }
            internal set{
                m_orientationMajorAxis=value;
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
            uncertaintySemiMajor=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,7);
            uncertaintySemiMinor=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,7);
            orientationMajorAxis=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            confidence=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,7);
        }
        public IeEllipsoidPointWithUncertaintyEllipse(){
        }
    }
}
