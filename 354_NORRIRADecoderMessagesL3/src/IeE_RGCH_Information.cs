using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// Information element:  IeE_RGCH_Information
/// From .asn:            IeE-RGCH-Information
/// </summary>
namespace NORRIRA.Decoder.Messages.L3 {
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// SEQUENCE IeE_RGCH_Information
/// </summary>
public class IeE_RGCH_Information
{
    /// <summary>
    /// IeE-HICH-RGCH-SignatureSequence
    /// </summary>
    public IeE_HICH_RGCH_SignatureSequence signatureSequence { get; internal set;}

    /// <summary>
    /// IeE-RGCH-CombinationIndex
    /// </summary>
    public IeE_RGCH_CombinationIndex rg_CombinationIndex { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeE_HICH_RGCH_SignatureSequence signatureSequence = new IeE_HICH_RGCH_SignatureSequence();
        signatureSequence.Decode(frame, cursor, context);
        this.signatureSequence = signatureSequence;
        IeE_RGCH_CombinationIndex rg_CombinationIndex = new IeE_RGCH_CombinationIndex();
        rg_CombinationIndex.Decode(frame, cursor, context);
        this.rg_CombinationIndex = rg_CombinationIndex;
    }

}
}
