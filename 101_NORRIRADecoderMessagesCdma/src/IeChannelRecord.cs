using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeChannelRecord
    {
        byte     _SystemType;
        byte     _BandClass;
        UInt16   _ChannelNumber;

#region Public Properties
        public byte SystemType 
        {
            get{return _SystemType;}
            internal set{_SystemType = value;}
        } // end of SystemType - type: byte

        public byte BandClass 
        {
            get{return _BandClass;}
            internal set{_BandClass = value;}
        } // end of BandClass - type: byte

        public UInt16 ChannelNumber 
        {
            get{return _ChannelNumber;}
            internal set{_ChannelNumber = value;}
        } // end of ChannelNumber - type: UInt16

        //Begin user code for class: IeChannelRecord
        //End of user code
#endregion


#region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SystemType = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            //Begin user code: SystemType
            //End of user code

            this.BandClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 5 );
            //Begin user code: BandClass
            //End of user code

            this.ChannelNumber = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 11 );
            //Begin user code: ChannelNumber
            //End of user code

        } // end of Decode()
#endregion

    } // end of IeChannelRecord
} // end of NORRIRA.Decoder.Messages.Cdma
