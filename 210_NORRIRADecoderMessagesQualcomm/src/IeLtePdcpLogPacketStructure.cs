namespace NORRIRA.Decoder.Messages.Qualcomm
{
#region Name Space

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion Name Space

/// <summary>
/// <para>Contains the IeLtePdcpLogPacketStructure type.</para>
/// </summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeLtePdcpLogPacketStructure
{
    #region Fields

    private ReadOnlyCollection<IeLtePdcpLogSubpacketStructure> m_subPackets;
    private byte m_Version;
    private byte m_NumSubPackets;

    #endregion Fields

    #region Properties

    /// <summary>
    /// <para>Gets Version.</para>
    /// </summary>
    public byte Version
    {
        get { return m_Version; }
        internal set { m_Version = value; }
    }

    /// <summary>
    /// <para>Gets NumSubPackets.</para>
    /// </summary>
    public byte NumSubPackets
    {
        get { return m_NumSubPackets; }
        internal set { m_NumSubPackets = value; }
    }

    /// <summary>
    /// <para>Gets subPackets.</para>
    /// </summary>
    public ReadOnlyCollection<IeLtePdcpLogSubpacketStructure> SubPackets
    {
        get
        {
            if (m_subPackets == null)
                m_subPackets = new ReadOnlyCollection<IeLtePdcpLogSubpacketStructure>(new List<IeLtePdcpLogSubpacketStructure>());
            return m_subPackets;
        }
        internal set
        {
            m_subPackets = value;
        }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// <para>Decodes a DataFrame at a point indicated by a Cursor according to the IeLtePdcpLogPacketStructure type.</para>
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        if (Version < 1 || Version > 1)
        {
            context.AddRangeFaultWarning(DecoderStrings.nVersion, Version, DecoderStrings.Range_2_5, cursor.BitPosition - 8, cursor.BitPosition - 1);
        }

        NumSubPackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        if (NumSubPackets < 1 || NumSubPackets > 20)
        {
            context.AddRangeFaultWarning(DecoderStrings.nSubPackets, NumSubPackets, DecoderStrings.Range_1_20, cursor.BitPosition - 8, cursor.BitPosition - 1);
        }

        cursor.Move(16);
        int maxSubPackets = NumSubPackets > 20 ? 20 : NumSubPackets;
        List<IeLtePdcpLogSubpacketStructure> localsubPackets = new List<IeLtePdcpLogSubpacketStructure>(maxSubPackets);

        for (int i = 0; (i < 20) && (i < NumSubPackets); i++)
        {
            IeLtePdcpLogSubpacketStructure element = new IeLtePdcpLogSubpacketStructure();
            element.Decode(frame, cursor, context, Version);
            localsubPackets.Add(element);
        }

        SubPackets = new ReadOnlyCollection<IeLtePdcpLogSubpacketStructure>(localsubPackets);
    }

    #endregion Methods
}
}
