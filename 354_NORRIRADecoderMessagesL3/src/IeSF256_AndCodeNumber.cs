using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Container for 25.331 10.3.6.80 IE "SF256-AndCodeNumber".
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSF256_AndCodeNumber
    {
        public byte _choice_2 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public byte? Optionalsf4 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public byte? Optionalsf8 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public byte? Optionalsf16 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public byte? Optionalsf32 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public byte? Optionalsf64 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public byte? Optionalsf128 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public byte? Optionalsf256 { get; internal set; }
        /// <summary>
        /// Decodes the ASN.1 encoded frame at the specified offset (cursor).
        /// All values are left in their ASN.1 value range. For example, an
        /// INTEGER in the range (8..16) is left -8, which means that the entire
        /// 0-8 range is representable. You need to interpret the values against
        /// their ASN.1 types.
        /// </summary>
        /// <param name="frame">The encoded bit and byte values.</param>
        /// <param name="cursor">The bit offset at which to decode. Advanced to after the end of this value.</param>
        /// <param name="context">Table decoders and other configuration.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
    		this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (this._choice_2)
            {
                case 0:
            	{
            		this.Optionalsf4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    break;
                }
                case 1:
            	{
            		this.Optionalsf8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    break;
                }
                case 2:
            	{
            		this.Optionalsf16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    break;
                }
                case 3:
            	{
            		this.Optionalsf32 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    break;
                }
                case 4:
            	{
            		this.Optionalsf64 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    break;
                }
                case 5:
            	{
            		this.Optionalsf128 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                    break;
                }
                case 6:
            	{
            		this.Optionalsf256 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    break;
                }
            }
        }
    }
}
