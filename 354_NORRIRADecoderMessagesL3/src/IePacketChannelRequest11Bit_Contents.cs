using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /*
	<Ie type="group" name="Packet Channel Request_contents">
		<Ie type="bitstring" name="messageContent" length="11" />
		<Ie type="bitstring" name="selector" length="6" />
		<Ie type="TAG1 (11.2.11a)" name="Optional MULTISLOT CLASS" />
		<Ie type="TAG2 (11.2.19)" name="NUMBER OF RADIO BLOCKS REQUESTED" />
		<Ie type="TAG3 (11.2.20)" name="REQUESTED PRIORITY" />
		<Ie type="TAG4 (11.2.20b)" name="Optional RandomBits" presence="optional" />
	</Ie>
	*/
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePacketChannelRequest11Bit_Contents
    {
        public UInt16 messageContent
        {
            get;
            internal set;
        }
        public byte selector
        {
            get;
            internal set;
        }
        public TagMULTISLOTCLASS OptionalMULTISLOTCLASS
        {
            get;
            internal set;
        }
        public TagNUMBLOCKS OptionalNUMBLOCKS
        {
            get;
            internal set;
        }
        public TagPRIORITY OptionalPRIORITY
        {
            get;
            internal set;
        }
        public IePacketChannelRequest11Bit_Contents_RandomBits Optionalrb
        {
            get;
            internal set;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMULTISLOTCLASS
        {
            public byte multislotClass
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                multislotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNUMBLOCKS
        {
            public byte numberOfBlocks
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                numberOfBlocks = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPRIORITY
        {
            public byte priority
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                priority = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        /// <summary>
        /// Decodes this IE/Message.
        /// </summary>
        /// <param name="frame">DataFrame to decode this element from. </param>
        /// <param name="cursor">Where in the DataFrame to decode</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int tempcursor = cursor.BitPosition;
            selector = 63;
            if (0x00 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
            {
                selector = 0;
                    TagMULTISLOTCLASS tMULTISLOTCLASS = new TagMULTISLOTCLASS();
                    tMULTISLOTCLASS.Decode(frame, cursor, context);
                    OptionalMULTISLOTCLASS = tMULTISLOTCLASS;
                TagPRIORITY tPRIORITY = new TagPRIORITY();
                tPRIORITY.Decode(frame, cursor, context);
                OptionalPRIORITY = tPRIORITY;
                IePacketChannelRequest11Bit_Contents_RandomBits tParams_rb = new IePacketChannelRequest11Bit_Contents_RandomBits();
                tParams_rb.Decode(frame, cursor, context, (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                Optionalrb = tParams_rb;
            }
            else 
            {
                if (0x00 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
                {
                    if (0x00 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
                    {
                        selector = 4;
                    TagNUMBLOCKS tNUMBLOCKS = new TagNUMBLOCKS();
                    tNUMBLOCKS.Decode(frame, cursor, context);
                    OptionalNUMBLOCKS = tNUMBLOCKS;
                    TagPRIORITY tPRIORITY = new TagPRIORITY();
                    tPRIORITY.Decode(frame, cursor, context);
                    OptionalPRIORITY = tPRIORITY;
                    IePacketChannelRequest11Bit_Contents_RandomBits tParams_rb = new IePacketChannelRequest11Bit_Contents_RandomBits();
                    tParams_rb.Decode(frame, cursor, context, (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    Optionalrb = tParams_rb;
                    }
                }
                else
                {
                    selector = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 48);
                    if (selector == 48)
                    {
                    TagPRIORITY tPRIORITY = new TagPRIORITY();
                    tPRIORITY.Decode(frame, cursor, context);
                    OptionalPRIORITY = tPRIORITY;
                    IePacketChannelRequest11Bit_Contents_RandomBits tParams_rb = new IePacketChannelRequest11Bit_Contents_RandomBits();
                    tParams_rb.Decode(frame, cursor, context, (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    Optionalrb = tParams_rb;
                    }
                    else
                    {
                    IePacketChannelRequest11Bit_Contents_RandomBits tParams_rb = new IePacketChannelRequest11Bit_Contents_RandomBits();
                    tParams_rb.Decode(frame, cursor, context, (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                    Optionalrb = tParams_rb;
                    }
                }
            }
            cursor.BitPosition = tempcursor;
            messageContent = (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11));
        }


    }
}
