using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// Information element:  IeRB_MappingOption_r7
/// From .asn:            IeRB-MappingOption-r7
/// </summary>
namespace NORRIRA.Decoder.Messages.L3 {
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// SEQUENCE IeRB_MappingOption_r7
/// </summary>
public class IeRB_MappingOption_r7
{
    /// <summary>
    /// Optional flags for the fields in the sequence (__idle8__)
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

    /// <summary>
    /// IeUL-LogicalChannelMappings-r6
    /// </summary>
    public IeUL_LogicalChannelMappings_r6 Optionalul_LogicalChannelMappings { get; internal set;}

    /// <summary>
    /// IeDL-LogicalChannelMappingList-r7 from: IeRB-MappingOption-r7
    /// </summary>
    public IeDL_LogicalChannelMappingList_r7 Optionaldl_LogicalChannelMappingList { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
            IeAsn1OptionalBitmap opt = new IeAsn1OptionalBitmap();
            opt.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = opt;
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeUL_LogicalChannelMappings_r6 Optionalul_LogicalChannelMappings = new IeUL_LogicalChannelMappings_r6();
            Optionalul_LogicalChannelMappings.Decode(frame, cursor, context);
            this.Optionalul_LogicalChannelMappings = Optionalul_LogicalChannelMappings;
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
            IeDL_LogicalChannelMappingList_r7 Optionaldl_LogicalChannelMappingList = new IeDL_LogicalChannelMappingList_r7();
            Optionaldl_LogicalChannelMappingList.Decode(frame, cursor, context);
            this.Optionaldl_LogicalChannelMappingList = Optionaldl_LogicalChannelMappingList;
        }

    }

}
}
