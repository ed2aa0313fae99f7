using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
// Message Field Definition for Information element
namespace NORRIRA.Decoder.Messages.Cdma
{
/// <summary>
/// 
/// This is a view class and the namespace Norrira.Decoder.Messages.Cdma is used for grouping all generated classes
/// for better locating and usability.
/// 
/// <para>The name of the originating message: SCHEDULING_POLICY_TUPLE_SUBTYPE_0</para>
/// <para>The name of this field definition:   RECORD_TYPE_3_7_2_3_2_15_2</para>
/// <para>&lt;remarks on the view, if any&gt;</para>
/// </summary>
/// <remarks>Empty if none is provided</remarks>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRECORD_TYPE_3_7_2_3_2_15_2 
{
    private byte m_recordType; 
    /// <summary>
    /// 
    /// <para>Description: </para>
    /// <para>Field properties:</para>
    /// </summary>
    /// <remarks>None</remarks>
    public Byte RECORD_TYPE
    {
        get
        {
            return m_recordType;
        }
        internal set
        {
            m_recordType = value;
        }
    }
    /// <summary>
    /// 
    /// <para>Description: </para>
    /// <para>Field properties:</para>
    /// </summary>
    /// <param name="frame">The binary frame that holds all data to be decoded.</param>
    /// <param name="cursor">The current position in the frame to be decoded.</param>
    /// <param name="context">An object containing information gathered during the decoding process.</param>
    /// <remarks>None</remarks>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    } // End Decode
    /// <summary>Creates a new instance of this class.</summary>
    public IeRECORD_TYPE_3_7_2_3_2_15_2()
    {
    }
}
}
