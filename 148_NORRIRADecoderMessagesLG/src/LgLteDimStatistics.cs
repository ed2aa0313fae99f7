using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.LG
{
    #region Auto generated


    [Serializable]
    [ParentMessage(46257, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LGLteDimStatistics)]
    [DisplayName("LTE DIM Statistics")]
    public class LGLteDimStatistics : LGLogMessage
    {
        static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteDimStatistics));
        }

        static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteDimStatistics(identity, data);
        }

        protected LGLteDimStatistics(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        private byte m_numValidIPv4Elements;
        public byte NumValidIPv4Elements
            {
              get { return m_numValidIPv4Elements; }
              internal set { m_numValidIPv4Elements = value; } 
           }
        private byte m_numValidIPv6Elements;
        public byte NumValidIPv6Elements
            {
              get { return m_numValidIPv6Elements; }
              internal set { m_numValidIPv6Elements = value; } 
           }
        private ReadOnlyCollection<IeIPv4StatisticsItem> m_iPv4Statistics;
        public ReadOnlyCollection<IeIPv4StatisticsItem> IPv4Statistics
            {
                get { return m_iPv4Statistics ?? (m_iPv4Statistics = new ReadOnlyCollection<IeIPv4StatisticsItem>(new List<IeIPv4StatisticsItem>())); }
                internal set { m_iPv4Statistics = value; } 
            
        }
        private ReadOnlyCollection<IeIPv6StatisticsItem> m_iPv6Statistics;
        public ReadOnlyCollection<IeIPv6StatisticsItem> IPv6Statistics
            {
                get { return m_iPv6Statistics ?? (m_iPv6Statistics = new ReadOnlyCollection<IeIPv6StatisticsItem>(new List<IeIPv6StatisticsItem>())); }
                internal set { m_iPv6Statistics = value; } 
            
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumValidIPv4Elements = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumValidIPv4Elements > 10)
            {
                context.AddRangeFaultWarning("NumValidIPv4Elements", NumValidIPv4Elements, "<= 10", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            cursor.Move(24);

            NumValidIPv6Elements = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumValidIPv6Elements > 10)
            {
                context.AddRangeFaultWarning("NumValidIPv6Elements", NumValidIPv6Elements, "<= 10", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            
            {
                cursor.Move(24);
                
                {
                    cursor.PushBitLimit(960);
                    try
                    {
                        int _num = NumValidIPv4Elements > 10 ? 10 : NumValidIPv4Elements;
                        List<IeIPv4StatisticsItem> _IPv4Statistics = new List<IeIPv4StatisticsItem>(_num);
                        for (int i = 0; i < 10 && i < NumValidIPv4Elements; i++)
                        {
                            IeIPv4StatisticsItem item = new IeIPv4StatisticsItem();
                            item.Decode(frame, cursor, context);
                            _IPv4Statistics.Add(item);
                        }
                        IPv4Statistics = new ReadOnlyCollection<IeIPv4StatisticsItem>(_IPv4Statistics);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                
                {
                    cursor.PushBitLimit(960);
                    try
                    {
                        int _numIPv6 = NumValidIPv6Elements > 10 ? 10 : NumValidIPv6Elements;
                        List<IeIPv6StatisticsItem> _IPv6Statistics = new List<IeIPv6StatisticsItem>(_numIPv6);
                        for (int i = 0; i < 10 && i < NumValidIPv6Elements; i++)
                        {
                            IeIPv6StatisticsItem item = new IeIPv6StatisticsItem();
                            item.Decode(frame, cursor, context);
                            _IPv6Statistics.Add(item);
                        }
                        IPv6Statistics = new ReadOnlyCollection<IeIPv6StatisticsItem>(_IPv6Statistics);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
    
    #endregion
    
}
