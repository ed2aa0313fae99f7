/*
 * Decodes a count-prefixed list of CSI process identifiers. Decode first reads a 2-bit length that
 * holds the count minus one. It then decodes that many IeCSI_ProcessId_r11 elements in turn from
 * the same cursor, capped at four, and publishes them as a read-only collection.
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
public class IeCSI_ProcessToReleaseList_r11
{
    private System.Collections.ObjectModel.ReadOnlyCollection<IeCSI_ProcessId_r11> m__sequence_1;
    /// <summary>
    /// Element count as decoded, from 1 to 4 after the plus-one adjustment.
    /// </summary>
    private byte m__sequence_1_size;

    public byte _sequence_1_size
    {
        get
        {
            return this.m__sequence_1_size;
        }
        internal set
        {
            this.m__sequence_1_size = value;
        }
    }


    /// <summary>
    /// Before Decode runs this yields a cached empty collection instead of null.
    /// </summary>
    public System.Collections.ObjectModel.ReadOnlyCollection<IeCSI_ProcessId_r11> _sequence_1
    {
        get
        {
            if ((this.m__sequence_1 == null))
            {
                this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCSI_ProcessId_r11>(new System.Collections.Generic.List<IeCSI_ProcessId_r11>());
            }
            return this.m__sequence_1;
        }
        internal set
        {
            this.m__sequence_1 = value;
        }
    }


    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        int num;
        // Two bits give 0 to 3, and adding one maps that to 1 to 4; a raw 3 becomes 4 elements.
        this._sequence_1_size = ((byte)(((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)) + 1));
        if ((this._sequence_1_size <= 4))
        {
            num = this._sequence_1_size;
        }
        else
        {
            num = 4;
        }
        List<IeCSI_ProcessId_r11> list = new System.Collections.Generic.List<IeCSI_ProcessId_r11>(num);
        // Both bounds apply, so no more than four elements are decoded even if the size exceeded
        // four.
        for (int num2 = 0; ((num2 < 4) && (num2 < this._sequence_1_size)); num2++)
        {
            IeCSI_ProcessId_r11 processId = new IeCSI_ProcessId_r11();
            processId.Decode(frame, cursor, context);
            list.Add(processId);
        }
        // Replaces any earlier list.
        this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCSI_ProcessId_r11>(list);
    }



    public IeCSI_ProcessToReleaseList_r11()
    {
    }

}

}
