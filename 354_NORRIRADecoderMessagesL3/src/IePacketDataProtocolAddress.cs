using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePacketDataProtocolAddress
    {
        public byte Length { get; internal set; }
        public byte spare { get; internal set; }
        public byte pdpTypeOrganisation { get; internal set; }
        public byte pdpTypeNumber { get; internal set; }
        /// <summary>
        /// *Tag
        /// Use tag with content IDynamicIpAddr when pdpTypeNumber=1
        /// and tag with content IDummyIE otherwise.
        /// </summary>
        public TagEMPTY OptionalEMPTY { get; internal set; }
        /// <summary>
        /// *Tag
        /// Use tag with content IIPv4 when pdpTypeOrganisation=1 and Length=6 and pdpTypeNumber=21 or 8D
        /// and tag with content IPv6 when pdpTypeOrganisation=1, Length >= 18 and pdpTypeNumber=57 or 8D
        /// and tag with content  IDummyIE  Otherwise.
        /// </summary>
        public TagADDRESS OptionalADDRESS { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Length < 2 || Length > 22)
            {
                context.AddRangeFaultWarning("Length", Length, "[2 - 22]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit(Length * 8);
            try
            {
                spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                pdpTypeOrganisation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                pdpTypeNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (Length == 2)
                {
                    TagEMPTY OptionalEMPTY_temporary = new TagEMPTY();
                    OptionalEMPTY_temporary.Decode(frame, cursor, context, pdpTypeNumber);
                    OptionalEMPTY = OptionalEMPTY_temporary;
                }
                else
                {
                    TagADDRESS OptionalADDRESS_temporary = new TagADDRESS();
                    OptionalADDRESS_temporary.Decode(frame, cursor, context, pdpTypeOrganisation, pdpTypeNumber, Length);
                    OptionalADDRESS = OptionalADDRESS_temporary;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEMPTY
        {
            public IeDummyIE OptionalDynamicIpAddress { get; internal set; }
            public IeDummyIE OptionalEmptyAddress { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte pdpTypeNumber)
            {
                if (pdpTypeNumber == 1)
                {
                    IeDummyIE OptionalDynamicIpAddress_Temporary = new IeDummyIE();
                    OptionalDynamicIpAddress_Temporary.Decode(frame, cursor, context);
                    OptionalDynamicIpAddress = OptionalDynamicIpAddress_Temporary;
                }
                else
                {
                    IeDummyIE OptionalEmptyAddress_Temporary = new IeDummyIE();
                    OptionalEmptyAddress_Temporary.Decode(frame, cursor, context);
                    OptionalEmptyAddress = OptionalEmptyAddress_Temporary;
                }
            }
        }

        [SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagADDRESS
        {
            public IeIPV4Address OptionalIpv4Address { get; internal set; }
            public IeIPV6Address OptionalIpv6Address { get; internal set; }
            public IeHexString_8bit OptionalAddressInformation { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte pdpTypeOrganisation, byte pdpTypeNumber, byte Length)
            {
                if (pdpTypeOrganisation == 1 && Length == 6 && (pdpTypeNumber == 33 || pdpTypeNumber == 141))
                {
                    IeIPV4Address OptionalIpv4Address_Temporary = new IeIPV4Address();
                    OptionalIpv4Address_Temporary.Decode(frame, cursor, context);
                    OptionalIpv4Address = OptionalIpv4Address_Temporary;
                }
                else if (pdpTypeOrganisation == 1 && Length >= 18 && (pdpTypeNumber == 87 || pdpTypeNumber == 141))
                {
                    if (pdpTypeNumber == 141 && Length == 22)
                    {
                        IeIPV4Address OptionalIpv4Address_Temporary = new IeIPV4Address();
                        OptionalIpv4Address_Temporary.Decode(frame, cursor, context);
                        OptionalIpv4Address = OptionalIpv4Address_Temporary;
                    }
                    IeIPV6Address OptionalIpv6Address_Temporary = new IeIPV6Address();
                    OptionalIpv6Address_Temporary.Decode(frame, cursor, context);
                    OptionalIpv6Address = OptionalIpv6Address_Temporary;
                }
                else if (Length - 2 > 0)
                {
                    IeHexString_8bit OptionalAddressInformation_Temporary = new IeHexString_8bit();
                    OptionalAddressInformation_Temporary.Decode(frame, cursor, context, Length - 2); // Fixed size 
                    OptionalAddressInformation = OptionalAddressInformation_Temporary;
                }
            }
        }
    }
}
