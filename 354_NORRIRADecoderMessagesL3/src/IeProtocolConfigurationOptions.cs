using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeProtocolConfigurationOptions
    {
        public byte Length { get; internal set; }
        public byte Ext { get; internal set; }
        public byte Spare { get; internal set; }
        public byte ConfigurationProtocol { get; internal set; }
        public IeProtocolConfigurationOptions_ProtocolIdArray OptionalProtocolIDs { get; internal set; }
        public IeProtocolConfigurationOptions_ContainerIdArray OptionalContainerIDs { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Length > 253)
            {
                context.AddRangeFaultWarning("Length", Length, "[0 - 253]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit(Length * 8);
            try
            {
                Ext = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                ConfigurationProtocol = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                if (cursor.BitsLeft >= 3 * 8)
                {
                    IeProtocolConfigurationOptions_ProtocolIdArray OptionalProtocolIDs_temporary = new IeProtocolConfigurationOptions_ProtocolIdArray();
                    OptionalProtocolIDs_temporary.Decode(frame, cursor, context);
                    OptionalProtocolIDs = OptionalProtocolIDs_temporary;
                }
                if (cursor.BitsLeft >= 3 * 8)
                {
                    IeProtocolConfigurationOptions_ContainerIdArray OptionalContainerIDs_temporary = new IeProtocolConfigurationOptions_ContainerIdArray();
                    OptionalContainerIDs_temporary.Decode(frame, cursor, context);
                    OptionalContainerIDs = OptionalContainerIDs_temporary;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
