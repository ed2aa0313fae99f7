namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedConnectionEstablishmentFailureAccessInfo_TDD
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public byte numberOfRRCMsgTransmitted { get; internal set; }
        
        public byte fpachReceived { get; internal set; }

        public byte? Optionale_RUCCHFailure { get; internal set; }
        
        public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	var bitmap45 = new IeAsn1OptionalBitmap();
        	bitmap45.Decode(frame, cursor, context, 1);
        	BitmapOfOptionalFlags = bitmap45;                                                                
        	numberOfRRCMsgTransmitted = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);                                                                                        
        	fpachReceived = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);                                                                                        
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        	{
        	Optionale_RUCCHFailure = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);                                                                                        
        	}                                                 
        }
    }
}
