using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// Information element:  IeInterRATCellID
/// From .asn:            IeInterRATCellID
/// </summary>
namespace NORRIRA.Decoder.Messages.L3 {
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// INTEGER IeInterRATCellID
/// From: IeInterRATCellID
/// </summary>
public class IeInterRATCellID
{
    public byte InterRATCellID { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.InterRATCellID = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
    }

}
}
