namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'LoggedConnectionEstablishmentFailureAccessInfo_FDD' (Logged-ConnectionEstablishmentFailureAccessInfo-FDD).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedConnectionEstablishmentFailureAccessInfo_FDD 
    {
        
        /// <summary>
        /// Gets the 'NumberOfRRCMsgTransmitted' IE ('INTEGER (0..16)').
        /// </summary>
        public byte numberOfRRCMsgTransmitted
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Decode 'LoggedConnectionEstablishmentFailureAccessInfo_FDD (Logged-ConnectionEstablishmentFailureAccessInfo-FDD)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode IE 'numberOfRRCMsgTransmitted' (INTEGER (0..16))
            {
                this.numberOfRRCMsgTransmitted = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            }
        }
    }
}
