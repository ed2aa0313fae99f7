using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUECapabilityInformation_v380ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_RadioAccessCapability_v380ext Optionalue_RadioAccessCapability_v380ext { get; internal set; }
        public IeDL_PhysChCapabilityFDD_v380ext dl_PhysChCapabilityFDD_v380ext { get; internal set; }
        

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {        
                var ue_RadioAccessCapability_v380ext = new IeUE_RadioAccessCapability_v380ext();
                ue_RadioAccessCapability_v380ext.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapability_v380ext = ue_RadioAccessCapability_v380ext;
            }
            var dl_PhysChCapabilityFDD_v380ext = new IeDL_PhysChCapabilityFDD_v380ext();
            dl_PhysChCapabilityFDD_v380ext.Decode(frame, cursor, context);
            this.dl_PhysChCapabilityFDD_v380ext = dl_PhysChCapabilityFDD_v380ext;
        }

    }
}
