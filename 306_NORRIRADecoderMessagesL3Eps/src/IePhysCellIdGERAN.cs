/*
 * Decodes a GERAN physical cell identity as two 3-bit fields, the network colour code followed by
 * the base station colour code. Decode reads each field one bit at a time from the same cursor and
 * keeps every bit as its own byte holding 0 or 1. Each list is then wrapped as a read-only
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;


namespace NORRIRA.Decoder.Messages.L3Eps
{
[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IePhysCellIdGERAN
{
    /// <summary>
    /// Three entries after Decode, in the order the bits were read.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_networkColourCode;
    /// <summary>
    /// Also three entries, taken from the bits right after the network colour code.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_baseStationColourCode;

    /// <summary>
    /// Before Decode runs this returns a cached empty collection rather than null; the second
    /// property behaves the same way.
    /// </summary>
    public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_networkColourCode
    {
        get
        {
            if ((this.m__BitStringArray_networkColourCode == null))
            {
                this.m__BitStringArray_networkColourCode = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
            }
            return this.m__BitStringArray_networkColourCode;
        }
        internal set
        {
            this.m__BitStringArray_networkColourCode = value;
        }
    }


    public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_baseStationColourCode
    {
        get
        {
            if ((this.m__BitStringArray_baseStationColourCode == null))
            {
                this.m__BitStringArray_baseStationColourCode = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
            }
            return this.m__BitStringArray_baseStationColourCode;
        }
        internal set
        {
            this.m__BitStringArray_baseStationColourCode = value;
        }
    }


    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        System.Collections.Generic.List<byte> list = new System.Collections.Generic.List<byte>(3);
        for (int num = 0; (num < 3); num++)
        {
            // Each 1-bit read yields 0 or 1, so the byte cast never loses data; bits 1, 0, 1 give
            // the list [1, 0, 1].
            list.Add((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        this._BitStringArray_networkColourCode = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(list);
        // Must follow the first loop, since the two codes sit back to back and swapping the loops
        // would swap their values.
        System.Collections.Generic.List<byte> list2 = new System.Collections.Generic.List<byte>(3);
        for (int num2 = 0; (num2 < 3); num2++)
        {
            list2.Add((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        this._BitStringArray_baseStationColourCode = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(list2);
    }



    public IePhysCellIdGERAN()
    {
    }

}

}
