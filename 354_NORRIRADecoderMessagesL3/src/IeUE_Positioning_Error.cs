#pragma warning disable 108
using System;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Framework;
  
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeUE_Positioning_Error {
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
        get;
        internal set;
    }
    
    /// <summary>
    /// Enumeration: UE_Positioning_ErrorCause
    /// </summary>
    public UE_Positioning_ErrorCause errorReason {
        get;
        internal set;
    }
    
    public IeUE_Positioning_GPS_AdditionalAssistanceDataRequest Optionalue_positioning_GPS_additionalAssistanceDataRequest {
        get;
        internal set;
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
        this.errorReason = ((UE_Positioning_ErrorCause)(((System.Int32)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)))));
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeUE_Positioning_GPS_AdditionalAssistanceDataRequest tempOptionalue_positioning_GPS_additionalAssistanceDataRequest = new IeUE_Positioning_GPS_AdditionalAssistanceDataRequest();
            tempOptionalue_positioning_GPS_additionalAssistanceDataRequest.Decode(frame, cursor, context);
            this.Optionalue_positioning_GPS_additionalAssistanceDataRequest = tempOptionalue_positioning_GPS_additionalAssistanceDataRequest;
        }
    }
}
}
