using System;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeFCH_TypeSpecificFields
    {
        byte _FCH_FRAME_SIZE;
        public byte FCH_FRAME_SIZE
        {
            get { return _FCH_FRAME_SIZE; }
            internal set { _FCH_FRAME_SIZE = value; }
        }
        byte _FOR_FCH_LEN;
        public byte FOR_FCH_LEN
        {
            get { return _FOR_FCH_LEN; }
            internal set { _FOR_FCH_LEN = value; }
        }
        IeVariableBitField _FOR_FCH_RC_MAP;
        public IeVariableBitField FOR_FCH_RC_MAP
        {
            get { return _FOR_FCH_RC_MAP; }
            internal set { _FOR_FCH_RC_MAP = value; }
        }
        byte _REV_FCH_LEN;
        public byte REV_FCH_LEN
        {
            get { return _REV_FCH_LEN; }
            internal set { _REV_FCH_LEN = value; }
        }
        IeVariableBitField _REV_FCH_RC_MAP;
        public IeVariableBitField REV_FCH_RC_MAP
        {
            get { return _REV_FCH_RC_MAP; }
            internal set { _REV_FCH_RC_MAP = value; }
        }
        
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			            FCH_FRAME_SIZE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            FOR_FCH_LEN = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeVariableBitField ie = new IeVariableBitField();
            ie.Decode(frame,cursor,context, (uint)(3*FOR_FCH_LEN));
            FOR_FCH_RC_MAP = ie;
            REV_FCH_LEN = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeVariableBitField ie2 = new IeVariableBitField();
            ie2.Decode(frame,cursor,context, (uint)(3*REV_FCH_LEN));
            REV_FCH_RC_MAP = ie2;
        }
    }
}
