using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeDownlinkDirectTransfer_r3_IEs {
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
            public CN_DomainIdentity cn_DomainIdentity { get; internal set; }
            public IeNAS_Message nas_Message { get; internal set; }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            {
                IeRRC_TransactionIdentifier ietmp = new IeRRC_TransactionIdentifier();
                ietmp.Decode (frame, cursor, context);
                rrc_TransactionIdentifier = ietmp;
            }
            {
                {
                    int itemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    cn_DomainIdentity = (CN_DomainIdentity)itemp;
                }
            }
            {
                IeNAS_Message ietmp = new IeNAS_Message();
                ietmp.Decode (frame, cursor, context);
                nas_Message = ietmp;
            }
        }
    }
}
