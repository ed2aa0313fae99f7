using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeTvpGanIpAddress
    {
        public byte IeiLength { get; internal set; }

        public byte IPAddressType { get; internal set; }

        public IeIPV6Address Optionalipv6Address { get; internal set; }

        public IeIPV4Address Optionalipv4Address { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IPAddressType = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (IPAddressType == 0x57)
            {
                IeIPV6Address Optionalipv6Address_tmp = new IeIPV6Address();
                Optionalipv6Address_tmp.Decode(frame, cursor, context);
                Optionalipv6Address = Optionalipv6Address_tmp;
            }
            else
            {
                IeIPV4Address Optionalipv4Address_tmp = new IeIPV4Address();
                Optionalipv4Address_tmp.Decode(frame, cursor, context);
                Optionalipv4Address = Optionalipv4Address_tmp;
            }
        }
    }
}
