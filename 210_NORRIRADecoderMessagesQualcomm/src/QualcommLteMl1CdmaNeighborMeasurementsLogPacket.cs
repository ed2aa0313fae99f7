namespace NORRIRA.Decoder.Messages.Qualcomm
{
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Internal;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage(0xB185, typeof(QualcommLteLogrecordMessage))]
[MessageAttribute(MessageIdentity._0xAA9C)]
[DisplayName("ML1 CDMA Neighbor Measurements Log Packet")]
public class QualcommLteMl1CdmaNeighborMeasurementsLogPacket : QualcommLteLogrecordMessage
{
    private ReadOnlyCollection<IeIdleModeLogSubpacketStructure> m_subpackets;

    private byte m_version;

    private byte m_numberSubpackets;

    /** Identifies the Qualcomm log message QualcommLteMl1CdmaNeighborMeasurementsLogPacket. */
    protected static new Message IdentifyMessage(HierarchyManager manager,
                                            Cursor cursor,
                                            Frame data,
                                            MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1CdmaNeighborMeasurementsLogPacket));
    }

    /** Creates an instance of the class QualcommLteMl1CdmaNeighborMeasurementsLogPacket. */
    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new QualcommLteMl1CdmaNeighborMeasurementsLogPacket(identity, data);
    }

    /** Protected constructor for the class QualcommLteMl1CdmaNeighborMeasurementsLogPacket. */
    protected QualcommLteMl1CdmaNeighborMeasurementsLogPacket(MessageIdentity identity, Frame data) :
        base (identity, data)
    {
    }

    /** Version */
    public byte Version
    {
        get
        {
            return this.m_version;
        }

        internal set
        {
            this.m_version = value;
        }
    }

    /** Number of subpackets */
    public byte NumberSubpackets
    {
        get
        {
            return this.m_numberSubpackets;
        }

        internal set
        {
            this.m_numberSubpackets = value;
        }
    }

    /** Subpackets. */
    public ReadOnlyCollection<IeIdleModeLogSubpacketStructure> Subpackets
    {
        get
        {
            if (this.m_subpackets == null)
            {
                m_subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(new List<IeIdleModeLogSubpacketStructure>());
            }

            return this.m_subpackets;
        }

        internal set
        {
            this.m_subpackets = value;
        }
    }

    /** Decodes the message. */
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        Version = frame.Data.ToByteBigEndian(cursor);

    if (!(1 <= Version && Version <= 2))
    {
        context.AddRangeFaultWarning("Unknown message format version", Version, "Value", cursor.BitPosition - 8, cursor.BitPosition - 1);
    }
        NumberSubpackets = frame.Data.ToByteBigEndian(cursor);
        cursor.Move(16);
        int subpacketCount = ((uint)NumberSubpackets > 256) ? 256 : NumberSubpackets;
        List<IeIdleModeLogSubpacketStructure> subpackets = new List<IeIdleModeLogSubpacketStructure>(subpacketCount);
        for (int i = 0; i < Math.Min(256, (int)NumberSubpackets); i++)
        {
            var subpacket = new IeIdleModeLogSubpacketStructure();
            subpacket.Decode(frame, cursor, context);
            subpackets.Add(subpacket);
        }
        Subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(subpackets);
    }
}


}
