using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IePacketDownlinkAssignment_DistributionPart
    {
        public IeGlobalTFI Optionaltfi
        {
            get;
            internal set;
        }

        public IeTlli OptionalTlli
        {
            get;
            internal set;
        }

        public IePacketDownlinkAssignment_AddressInfoPart AddrPart
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeGlobalTFI element = new IeGlobalTFI();
                element.Decode(frame, cursor, context);
                this.Optionaltfi = element;
            }
            else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeTlli element = new IeTlli();
                element.Decode(frame, cursor, context);
                this.OptionalTlli = element;
            }
            IePacketDownlinkAssignment_AddressInfoPart element1 = new IePacketDownlinkAssignment_AddressInfoPart();
            element1.Decode(frame, cursor, context);
            this.AddrPart = element1;
        }
    }
}
