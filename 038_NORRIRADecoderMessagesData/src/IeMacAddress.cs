using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Written for this build: a 48-bit MAC address (IEEE 802), its six bytes in the order they are sent, as the Wi-Fi
    /// header reads them and 078 formats them (AddressB1 to AddressB6).
    /// </summary>
    [Serializable]
    public class IeMacAddress
    {
        public byte AddressB1 { get; internal set; }
        public byte AddressB2 { get; internal set; }
        public byte AddressB3 { get; internal set; }
        public byte AddressB4 { get; internal set; }
        public byte AddressB5 { get; internal set; }
        public byte AddressB6 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AddressB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AddressB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AddressB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AddressB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AddressB5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AddressB6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
