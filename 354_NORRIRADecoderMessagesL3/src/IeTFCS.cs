using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Container for 25.331 10.3.6.78 IE "TFCS".
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTFCS
    {
        public byte _choice_2 { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public IeExplicitTFCS_Configuration OptionalnormalTFCI_Signalling { get; internal set; }
        
        /// <summary>
        /// Null if not present.
        /// </summary>
        public IeSplitTFCI_Signalling Optionaldummy { get; internal set; }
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
    		this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
            	{
                    IeExplicitTFCS_Configuration _ie__normalTFCI_Signalling = new IeExplicitTFCS_Configuration();
                    _ie__normalTFCI_Signalling.Decode (frame, cursor, context);
                    this.OptionalnormalTFCI_Signalling = _ie__normalTFCI_Signalling;
                    break;
                }
                case 1:
            	{
                    IeSplitTFCI_Signalling _ie__dummy = new IeSplitTFCI_Signalling();
                    _ie__dummy.Decode (frame, cursor, context);
                    this.Optionaldummy = _ie__dummy;
                    break;
                }
            }
        }
    }
}
