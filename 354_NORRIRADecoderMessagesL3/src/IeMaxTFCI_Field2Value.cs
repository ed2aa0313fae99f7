using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// Information element:  IeMaxTFCI_Field2Value
/// From .asn:            IeMaxTFCI-Field2Value
/// </summary>
namespace NORRIRA.Decoder.Messages.L3 {
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// INTEGER IeMaxTFCI-Field2Value
/// From: IeMaxTFCI-Field2Value
/// </summary>
public class IeMaxTFCI_Field2Value
{
    public ushort MaxTFCI_Field2Value { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.MaxTFCI_Field2Value = (ushort)((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)) + 1);
    }

}
}
