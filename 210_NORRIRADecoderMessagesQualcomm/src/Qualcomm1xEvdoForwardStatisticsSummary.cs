using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Implementation of 'Qualcomm1xEvdoForwardStatisticsSummary' message.
    /// </summary>
    [Serializable]
    [MessageIdentification.ParentMessage(4228, typeof(QualcommCdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Forward Statistics Summary")]
    [MessageIdentification.Message(MessageIdentity.QUALCOMM_1X_EVDO_FORWARD_STATISTICS_SUMMARY)]
    public class Qualcomm1xEvdoForwardStatisticsSummary : QualcommCdmaLogrecordMessage
    {
#region Helper methods

    /// <summary>
    /// Creates a new instance of Qualcomm1xEvdoForwardStatisticsSummary and decodes the message from a DataFrame.
    /// </summary>
    /// <param name="manager">The HierarchyManager which this class belongs to.</param>
    /// <param name="cursor">The position in the data.</param>
    /// <param name="data">The data frame containing the data.</param>
    /// <param name="context">The context with additional information used to identify the messages.</param>
    /// <returns>The Qualcomm1xEvdoForwardStatisticsSummary message.</returns>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoForwardStatisticsSummary));
    }

    /// <summary>
    /// Returns a new instance of NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoForwardStatisticsSummary.
    /// </summary>
    /// <param name="identity">Message type of the message.</param>
    /// <param name="data">The Frame containing the data.</param>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new Qualcomm1xEvdoForwardStatisticsSummary(identity, data);
    }

    /// <summary>
    /// Creates a new instance of NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoForwardStatisticsSummary.
    /// </summary>
    /// <param name="identity">Message type of the message.</param>
    /// <param name="data">The Frame containing the data.</param>
    protected Qualcomm1xEvdoForwardStatisticsSummary(MessageIdentity identity, Frame data)
        : base(identity, data)
    {
    }
#endregion


    #region Properties

    private ReadOnlyCollection<uint> m_tCRate_38400;
    private ReadOnlyCollection<uint> m_tCRate_76800;
    private ReadOnlyCollection<uint> m_tCRate_153600;
    private ReadOnlyCollection<uint> m_tCRate_307200_Short;
    private ReadOnlyCollection<uint> m_tCRate_307200_Long;
    private ReadOnlyCollection<uint> m_tCRate_614400_Short;
    private ReadOnlyCollection<uint> m_tCRate_614400_Long;
    private ReadOnlyCollection<uint> m_tCRate_921600;
    private ReadOnlyCollection<uint> m_tCRate_1228800_Short;
    private ReadOnlyCollection<uint> m_tCRate_1228800_Long;
    private ReadOnlyCollection<uint> m_tCRate_1843200;
    private ReadOnlyCollection<uint> m_tCRate_2457600;
    private ReadOnlyCollection<uint> m_cCRate_38400;
    private ReadOnlyCollection<uint> m_cCRate_76800;
    /// <summary>
    /// CC 38400 Good
    /// </summary>
    public uint CC_38400_Good
    {
        get
        {
            return m_cC_38400_Good;
        }
        internal set
        {
            m_cC_38400_Good = value;
        }
    }

    private uint m_cC_38400_Good;
    /// <summary>
    /// CC 38400 Bad
    /// </summary>
    public uint CC_38400_Bad
    {
        get
        {
            return m_cC_38400_Bad;
        }
        internal set
        {
            m_cC_38400_Bad = value;
        }
    }

    private uint m_cC_38400_Bad;
    /// <summary>
    /// CC 76800 Good
    /// </summary>
    public uint CC_76800_Good
    {
        get
        {
            return m_cC_76800_Good;
        }
        internal set
        {
            m_cC_76800_Good = value;
        }
    }

    private uint m_cC_76800_Good;
    /// <summary>
    /// CC 76800 Bad
    /// </summary>
    public uint CC_76800_Bad
    {
        get
        {
            return m_cC_76800_Bad;
        }
        internal set
        {
            m_cC_76800_Bad = value;
        }
    }

    private uint m_cC_76800_Bad;
    /// <summary>
    /// TC 38400 Good
    /// </summary>
    public uint TC_38400_Good
    {
        get
        {
            return m_tC_38400_Good;
        }
        internal set
        {
            m_tC_38400_Good = value;
        }
    }

    private uint m_tC_38400_Good;
    /// <summary>
    /// TC 38400 Bad
    /// </summary>
    public uint TC_38400_Bad
    {
        get
        {
            return m_tC_38400_Bad;
        }
        internal set
        {
            m_tC_38400_Bad = value;
        }
    }

    private uint m_tC_38400_Bad;
    /// <summary>
    /// TC 76800 Good
    /// </summary>
    public uint TC_76800_Good
    {
        get
        {
            return m_tC_76800_Good;
        }
        internal set
        {
            m_tC_76800_Good = value;
        }
    }

    private uint m_tC_76800_Good;
    /// <summary>
    /// TC 76800 Bad
    /// </summary>
    public uint TC_76800_Bad
    {
        get
        {
            return m_tC_76800_Bad;
        }
        internal set
        {
            m_tC_76800_Bad = value;
        }
    }

    private uint m_tC_76800_Bad;
    /// <summary>
    /// TC 153600 Good
    /// </summary>
    public uint TC_153600_Good
    {
        get
        {
            return m_tC_153600_Good;
        }
        internal set
        {
            m_tC_153600_Good = value;
        }
    }

    private uint m_tC_153600_Good;
    /// <summary>
    /// TC 153600 Bad
    /// </summary>
    public uint TC_153600_Bad
    {
        get
        {
            return m_tC_153600_Bad;
        }
        internal set
        {
            m_tC_153600_Bad = value;
        }
    }

    private uint m_tC_153600_Bad;
    /// <summary>
    /// TC 307200 Short Good
    /// </summary>
    public uint TC_307200_Short_Good
    {
        get
        {
            return m_tC_307200_Short_Good;
        }
        internal set
        {
            m_tC_307200_Short_Good = value;
        }
    }

    private uint m_tC_307200_Short_Good;
    /// <summary>
    /// TC 307200 Short Bad
    /// </summary>
    public uint TC_307200_Short_Bad
    {
        get
        {
            return m_tC_307200_Short_Bad;
        }
        internal set
        {
            m_tC_307200_Short_Bad = value;
        }
    }

    private uint m_tC_307200_Short_Bad;
    /// <summary>
    /// TC 307200 Long Good
    /// </summary>
    public uint TC_307200_Long_Good
    {
        get
        {
            return m_tC_307200_Long_Good;
        }
        internal set
        {
            m_tC_307200_Long_Good = value;
        }
    }

    private uint m_tC_307200_Long_Good;
    /// <summary>
    /// TC 307200 Long Bad
    /// </summary>
    public uint TC_307200_Long_Bad
    {
        get
        {
            return m_tC_307200_Long_Bad;
        }
        internal set
        {
            m_tC_307200_Long_Bad = value;
        }
    }

    private uint m_tC_307200_Long_Bad;
    /// <summary>
    /// TC 614400 Short Good
    /// </summary>
    public uint TC_614400_Short_Good
    {
        get
        {
            return m_tC_614400_Short_Good;
        }
        internal set
        {
            m_tC_614400_Short_Good = value;
        }
    }

    private uint m_tC_614400_Short_Good;
    /// <summary>
    /// TC 614400 Short Bad
    /// </summary>
    public uint TC_614400_Short_Bad
    {
        get
        {
            return m_tC_614400_Short_Bad;
        }
        internal set
        {
            m_tC_614400_Short_Bad = value;
        }
    }

    private uint m_tC_614400_Short_Bad;
    /// <summary>
    /// TC 614400 Long Good
    /// </summary>
    public uint TC_614400_Long_Good
    {
        get
        {
            return m_tC_614400_Long_Good;
        }
        internal set
        {
            m_tC_614400_Long_Good = value;
        }
    }

    private uint m_tC_614400_Long_Good;
    /// <summary>
    /// TC 614400 Long Bad
    /// </summary>
    public uint TC_614400_Long_Bad
    {
        get
        {
            return m_tC_614400_Long_Bad;
        }
        internal set
        {
            m_tC_614400_Long_Bad = value;
        }
    }

    private uint m_tC_614400_Long_Bad;
    /// <summary>
    /// TC 921600 Good
    /// </summary>
    public uint TC_921600_Good
    {
        get
        {
            return m_tC_921600_Good;
        }
        internal set
        {
            m_tC_921600_Good = value;
        }
    }

    private uint m_tC_921600_Good;
    /// <summary>
    /// TC 921600 Bad
    /// </summary>
    public uint TC_921600_Bad
    {
        get
        {
            return m_tC_921600_Bad;
        }
        internal set
        {
            m_tC_921600_Bad = value;
        }
    }

    private uint m_tC_921600_Bad;
    /// <summary>
    /// TC 1228800 Short Good
    /// </summary>
    public uint TC_1228800_Short_Good
    {
        get
        {
            return m_tC_1228800_Short_Good;
        }
        internal set
        {
            m_tC_1228800_Short_Good = value;
        }
    }

    private uint m_tC_1228800_Short_Good;
    /// <summary>
    /// TC 1228800 Short Bad
    /// </summary>
    public uint TC_1228800_Short_Bad
    {
        get
        {
            return m_tC_1228800_Short_Bad;
        }
        internal set
        {
            m_tC_1228800_Short_Bad = value;
        }
    }

    private uint m_tC_1228800_Short_Bad;
    /// <summary>
    /// TC 1228800 Long Good
    /// </summary>
    public uint TC_1228800_Long_Good
    {
        get
        {
            return m_tC_1228800_Long_Good;
        }
        internal set
        {
            m_tC_1228800_Long_Good = value;
        }
    }

    private uint m_tC_1228800_Long_Good;
    /// <summary>
    /// TC 1228800 Long Bad
    /// </summary>
    public uint TC_1228800_Long_Bad
    {
        get
        {
            return m_tC_1228800_Long_Bad;
        }
        internal set
        {
            m_tC_1228800_Long_Bad = value;
        }
    }

    private uint m_tC_1228800_Long_Bad;
    /// <summary>
    /// TC 1843200 Good
    /// </summary>
    public uint TC_1843200_Good
    {
        get
        {
            return m_tC_1843200_Good;
        }
        internal set
        {
            m_tC_1843200_Good = value;
        }
    }

    private uint m_tC_1843200_Good;
    /// <summary>
    /// TC 1843200 Bad
    /// </summary>
    public uint TC_1843200_Bad
    {
        get
        {
            return m_tC_1843200_Bad;
        }
        internal set
        {
            m_tC_1843200_Bad = value;
        }
    }

    private uint m_tC_1843200_Bad;
    /// <summary>
    /// TC 2457600 Good
    /// </summary>
    public uint TC_2457600_Good
    {
        get
        {
            return m_tC_2457600_Good;
        }
        internal set
        {
            m_tC_2457600_Good = value;
        }
    }

    private uint m_tC_2457600_Good;
    /// <summary>
    /// TC 2457600 Bad
    /// </summary>
    public uint TC_2457600_Bad
    {
        get
        {
            return m_tC_2457600_Bad;
        }
        internal set
        {
            m_tC_2457600_Bad = value;
        }
    }

    private uint m_tC_2457600_Bad;
    /// <summary>
    /// TCRate 38400
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_38400
    {
        get
        {
            if (m_tCRate_38400 == null)
            {
                m_tCRate_38400 = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_38400;
        }
        internal set
        {
            m_tCRate_38400 = value;
        }
    }

    /// <summary>
    /// TCRate 76800
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_76800
    {
        get
        {
            if (m_tCRate_76800 == null)
            {
                m_tCRate_76800 = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_76800;
        }
        internal set
        {
            m_tCRate_76800 = value;
        }
    }

    /// <summary>
    /// TCRate 153600
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_153600
    {
        get
        {
            if (m_tCRate_153600 == null)
            {
                m_tCRate_153600 = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_153600;
        }
        internal set
        {
            m_tCRate_153600 = value;
        }
    }

    /// <summary>
    /// TCRate 307200 Short
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_307200_Short
    {
        get
        {
            if (m_tCRate_307200_Short == null)
            {
                m_tCRate_307200_Short = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_307200_Short;
        }
        internal set
        {
            m_tCRate_307200_Short = value;
        }
    }

    /// <summary>
    /// TCRate 307200 Long
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_307200_Long
    {
        get
        {
            if (m_tCRate_307200_Long == null)
            {
                m_tCRate_307200_Long = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_307200_Long;
        }
        internal set
        {
            m_tCRate_307200_Long = value;
        }
    }

    /// <summary>
    /// TCRate 614400 Short
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_614400_Short
    {
        get
        {
            if (m_tCRate_614400_Short == null)
            {
                m_tCRate_614400_Short = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_614400_Short;
        }
        internal set
        {
            m_tCRate_614400_Short = value;
        }
    }

    /// <summary>
    /// TCRate 614400 Long
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_614400_Long
    {
        get
        {
            if (m_tCRate_614400_Long == null)
            {
                m_tCRate_614400_Long = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_614400_Long;
        }
        internal set
        {
            m_tCRate_614400_Long = value;
        }
    }

    /// <summary>
    /// TCRate 921600
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_921600
    {
        get
        {
            if (m_tCRate_921600 == null)
            {
                m_tCRate_921600 = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_921600;
        }
        internal set
        {
            m_tCRate_921600 = value;
        }
    }

    /// <summary>
    /// TCRate 1228800 Short
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_1228800_Short
    {
        get
        {
            if (m_tCRate_1228800_Short == null)
            {
                m_tCRate_1228800_Short = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_1228800_Short;
        }
        internal set
        {
            m_tCRate_1228800_Short = value;
        }
    }

    /// <summary>
    /// TCRate 1228800 Long
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_1228800_Long
    {
        get
        {
            if (m_tCRate_1228800_Long == null)
            {
                m_tCRate_1228800_Long = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_1228800_Long;
        }
        internal set
        {
            m_tCRate_1228800_Long = value;
        }
    }

    /// <summary>
    /// TCRate 1843200
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_1843200
    {
        get
        {
            if (m_tCRate_1843200 == null)
            {
                m_tCRate_1843200 = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_1843200;
        }
        internal set
        {
            m_tCRate_1843200 = value;
        }
    }

    /// <summary>
    /// TCRate 2457600
    /// </summary>
    public ReadOnlyCollection<uint> TCRate_2457600
    {
        get
        {
            if (m_tCRate_2457600 == null)
            {
                m_tCRate_2457600 = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_tCRate_2457600;
        }
        internal set
        {
            m_tCRate_2457600 = value;
        }
    }

    /// <summary>
    /// CCRate 38400
    /// </summary>
    public ReadOnlyCollection<uint> CCRate_38400
    {
        get
        {
            if (m_cCRate_38400 == null)
            {
                m_cCRate_38400 = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_cCRate_38400;
        }
        internal set
        {
            m_cCRate_38400 = value;
        }
    }

    /// <summary>
    /// CCRate 76800
    /// </summary>
    public ReadOnlyCollection<uint> CCRate_76800
    {
        get
        {
            if (m_cCRate_76800 == null)
            {
                m_cCRate_76800 = new ReadOnlyCollection<uint>(new List<uint>());
            }
            return m_cCRate_76800;
        }
        internal set
        {
            m_cCRate_76800 = value;
        }
    }

    /// <summary>
    /// Seq Num
    /// </summary>
    public uint SeqNum
    {
        get
        {
            return m_seqNum;
        }
        internal set
        {
            m_seqNum = value;
        }
    }

    private uint m_seqNum;
#endregion

#region Methods
    /// <summary>
    /// Populates the properties for this message from a DataFrame containing the data.
    /// </summary>
    /// <param name="frame">Frame containing the data.</param>
    /// <param name="cursor">Position in the frame to populate the message from.</param>
    /// <param name="context">The context with additional information used to decode the messages.</param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);

        CC_38400_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        CC_38400_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        CC_76800_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        CC_76800_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_38400_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_38400_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_76800_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_76800_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_153600_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_153600_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_307200_Short_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_307200_Short_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_307200_Long_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_307200_Long_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_614400_Short_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_614400_Short_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_614400_Long_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_614400_Long_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_921600_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_921600_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_1228800_Short_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_1228800_Short_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_1228800_Long_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_1228800_Long_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_1843200_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_1843200_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_2457600_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        TC_2457600_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        {
            List<uint> tmp;
            tmp = new List<uint>(16);
            for (int i = 0; i < 16; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_38400 = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(8);
            for (int i = 0; i < 8; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_76800 = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(4);
            for (int i = 0; i < 4; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_153600 = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(2);
            for (int i = 0; i < 2; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_307200_Short = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(4);
            for (int i = 0; i < 4; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_307200_Long = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(1);
            for (int i = 0; i < 1; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_614400_Short = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(2);
            for (int i = 0; i < 2; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_614400_Long = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(2);
            for (int i = 0; i < 2; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_921600 = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(1);
            for (int i = 0; i < 1; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_1228800_Short = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(2);
            for (int i = 0; i < 2; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_1228800_Long = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(1);
            for (int i = 0; i < 1; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_1843200 = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(1);
            for (int i = 0; i < 1; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            TCRate_2457600 = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(16);
            for (int i = 0; i < 16; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            CCRate_38400 = new ReadOnlyCollection<uint>(tmp);
        }
        {
            List<uint> tmp;
            tmp = new List<uint>(8);
            for (int i = 0; i < 8; i++)
            {
                tmp.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            CCRate_76800 = new ReadOnlyCollection<uint>(tmp);
        }
        SeqNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    }
#endregion
}
}
