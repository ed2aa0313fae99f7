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
    public class IeSectorParameters_FPDCHSupportedIncluded
    {
        byte _FPDCHSupportedIncluded;
        public byte FPDCHSupportedIncluded
        {
            get { return _FPDCHSupportedIncluded; }
            internal set { _FPDCHSupportedIncluded = value; }
        }
        IeSectorParameters_FPDCHSupportedIncluded2 _OptionalFPDCHSupportedIncluded2;
        public IeSectorParameters_FPDCHSupportedIncluded2 OptionalFPDCHSupportedIncluded2
        {
            internal set {
                _OptionalFPDCHSupportedIncluded2 = value;
            }
            get {return _OptionalFPDCHSupportedIncluded2;}
        }
        
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSectorParameters sectorParameters)
        {
			            FPDCHSupportedIncluded = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if( FPDCHSupportedIncluded == 1 )
            {
                IeSectorParameters_FPDCHSupportedIncluded2 ie = new IeSectorParameters_FPDCHSupportedIncluded2();
                ie.Decode(frame, cursor, context, sectorParameters);
                OptionalFPDCHSupportedIncluded2 = ie;
            }
        }
    }
}
