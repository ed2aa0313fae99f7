using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_SysInfo_VHCR
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IePUSCH_Identity pusch_Identity { get; internal set; }
        
        public IePUSCH_Info_VHCR pusch_Info_VHCR { get; internal set; }
        
        public IeUSCH_TransportChannelsInfo Optionalusch_TransportChannelsInfo { get; internal set; }
        
        public IeTFCS Optionalusch_TFCS { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
            
            var local_pusch_Identity = new IePUSCH_Identity();
            local_pusch_Identity.Decode(frame, cursor, context);
            this.pusch_Identity = local_pusch_Identity;
            
            var local_pusch_Info_VHCR = new IePUSCH_Info_VHCR();
            local_pusch_Info_VHCR.Decode(frame, cursor, context);
            this.pusch_Info_VHCR = local_pusch_Info_VHCR;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // usch_TransportChannelsInfo
            {
                var temp_Optionalusch_TransportChannelsInfo = new IeUSCH_TransportChannelsInfo();
                temp_Optionalusch_TransportChannelsInfo.Decode(frame, cursor, context);
                this.Optionalusch_TransportChannelsInfo = temp_Optionalusch_TransportChannelsInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // usch_TFCS
            {
                var temp_Optionalusch_TFCS = new IeTFCS();
                temp_Optionalusch_TFCS.Decode(frame, cursor, context);
                this.Optionalusch_TFCS = temp_Optionalusch_TFCS;
            }
        }
    }
}
