using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Container for 25.331 10.3.6.28.4 IE "E-HICH_Information_TDD384-768".
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_HICH_Information_TDD384_768
    {
        public byte n_E_HICH { get; internal set; }
        public byte tS_Number { get; internal set; }
        public byte _choice_2 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public DL_TS_ChannelisationCode? Optionaltdd384 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public DL_TS_ChannelisationCode_VHCR? Optionaltdd768 { get; internal set; }
        
        public byte burst_Type { get; internal set; }
        public byte midamble_Allocation_Mode { get; internal set; }
        /// <summary>
        /// Decodes the ASN.1 encoded frame at the specified offset (cursor).
        /// </summary>
        /// <param name="frame">The encoded bit and byte values.</param>
        /// <param name="cursor">The bit offset at which to decode. Advanced to after the end of this value.</param>
        /// <param name="context">Table decoders and other configuration.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
    		this.n_E_HICH = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 4);
    		this.tS_Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    		this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
            	{
            		this.Optionaltdd384 = (DL_TS_ChannelisationCode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    break;
                }
                case 1:
            	{
            		this.Optionaltdd768 = (DL_TS_ChannelisationCode_VHCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    break;
                }
            }
    		this.burst_Type = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    		this.midamble_Allocation_Mode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
