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
    public class IeRAB_Info_r6_ext
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeMBMS_SessionIdentity Optionalmbms_SessionIdentity { get; internal set; }

        public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	var bitmap47 = new IeAsn1OptionalBitmap();
        	bitmap47.Decode(frame, cursor, context, 1);
        	BitmapOfOptionalFlags = bitmap47;                                                                
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        	{
        	var iembms_session_identity = new IeMBMS_SessionIdentity();
        	iembms_session_identity.Decode(frame, cursor, context);
        	Optionalmbms_SessionIdentity = iembms_session_identity;                                                                                                
        	}                                                 
        }
    }
}
