using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeMBMS_PTM_RBInformation_C
    {
        public IeMBMS_CommonRBIdentity rbInformation { get;  internal set; }
        public IeMBMS_ShortTransmissionID shortTransmissionID { get;  internal set; }
        public IeMBMS_LogicalChIdentity logicalChIdentity { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMBMS_CommonRBIdentity rbInformation = new IeMBMS_CommonRBIdentity();
            rbInformation.Decode(frame, cursor, context);
            this.rbInformation = rbInformation;
            IeMBMS_ShortTransmissionID shortTransmissionID = new IeMBMS_ShortTransmissionID();
            shortTransmissionID.Decode(frame, cursor, context);
            this.shortTransmissionID = shortTransmissionID;
            IeMBMS_LogicalChIdentity logicalChIdentity = new IeMBMS_LogicalChIdentity();
            logicalChIdentity.Decode(frame, cursor, context);
            this.logicalChIdentity = logicalChIdentity;
        }
        
    }
}
