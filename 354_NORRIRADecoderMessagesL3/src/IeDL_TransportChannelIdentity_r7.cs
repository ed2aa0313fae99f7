using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDL_TransportChannelIdentity_r7
    {
        // Constructors
        public IeDL_TransportChannelIdentity_r7()
        {
        }
        
        // Fields
        public IeDL_TrCH_TypeId2_r7 dl_TransportChannelType { get; internal set; }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeDL_TrCH_TypeId2_r7 dl_TransportChannelType = new IeDL_TrCH_TypeId2_r7();
            dl_TransportChannelType.Decode(frame, cursor, context);
            this.dl_TransportChannelType = dl_TransportChannelType;
        }
    }
}
