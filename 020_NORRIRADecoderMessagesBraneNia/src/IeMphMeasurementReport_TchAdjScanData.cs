using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// This class supports the "IE_MPH_MeasurementReport_TchAdjScanData_T" data structure.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMphMeasurementReport_TchAdjScanData
    {
    
        #region Fields
    
        private IeTvpLength1_3 m_ieLength;
        
        private byte m_NumberOfAdjacentChannels;
        
        private IeDummyIE m_Optionaladj1;
        
        private IeDummyIE m_Optionaladj2;
        
        private IeDummyIE m_Optionaladj3;
        
        private ReadOnlyCollection<IeMphTchAdjData_ChannelList> m_channelLists;
        #endregion
    
        #region Properties

        /// <summary>  
        /// This property represents the TVP length (Tag Value Pair encoding).
        /// </summary>  
        public IeTvpLength1_3 ieLength
        {
            get
            {
                return this.m_ieLength;
            }
            internal set
            {
                this.m_ieLength = value;
            }
        }
        
        public byte NumberOfAdjacentChannels
        {
            get
            {
                return this.m_NumberOfAdjacentChannels;
            }
            internal set
            {
                this.m_NumberOfAdjacentChannels = value;
            }
        }
        
        public IeDummyIE Optionaladj1
        {
            get
            {
                return this.m_Optionaladj1;
            }
            internal set
            {
                this.m_Optionaladj1 = value;
            }
        }
        
        public IeDummyIE Optionaladj2
        {
            get
            {
                return this.m_Optionaladj2;
            }
            internal set
            {
                this.m_Optionaladj2 = value;
            }
        }
        
        public IeDummyIE Optionaladj3
        {
            get
            {
                return this.m_Optionaladj3;
            }
            internal set
            {
                this.m_Optionaladj3 = value;
            }
        }

        public ReadOnlyCollection<IeMphTchAdjData_ChannelList> ChannelLists
        {
            get
            {
                if (this.m_channelLists == null)
                {
                    this.m_channelLists = new ReadOnlyCollection<IeMphTchAdjData_ChannelList>(new List<IeMphTchAdjData_ChannelList>());
                }
                return this.m_channelLists;
            }
            internal set
            {
                this.m_channelLists = value;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// This method extracts the "IE_MPH_MeasurementReport_TchAdjScanData_T" data structure from a bit stream.
        /// </summary>
        /// <param name="frame">The DataFrame instance containing the byte stream.</param>
        /// <param name="cursor">The Cursor instance, pointing to the current position in the byte stream (on bit level).</param>
        /// <param name="context">The DecoderContext instance, used for logging interpretation issues.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ieLength = new IeTvpLength1_3();
            ieLength.Decode(frame, cursor, context);
            NumberOfAdjacentChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfAdjacentChannels < 1 || NumberOfAdjacentChannels > 3)
            {
                context.AddRangeFaultWarning("NumberOfAdjacentChannels", NumberOfAdjacentChannels, "1..3", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit((this.ieLength.Length - 1) * 8);
            try
            {
                switch (NumberOfAdjacentChannels)
                {
                    case 1:
                        IeDummyIE tempOptionaladj;
                        tempOptionaladj = new IeDummyIE();
                        tempOptionaladj.Decode(frame, cursor, context);
                        this.Optionaladj1 = tempOptionaladj;
                        break;
                    case 2:
                        IeDummyIE tempOptionaladj1;
                        tempOptionaladj1 = new IeDummyIE();
                        tempOptionaladj1.Decode(frame, cursor, context);
                        this.Optionaladj2 = tempOptionaladj1;
                        break;
                    case 3:
                        IeDummyIE tempOptionaladj2;
                        tempOptionaladj2 = new IeDummyIE();
                        tempOptionaladj2.Decode(frame, cursor, context);
                        this.Optionaladj3 = tempOptionaladj2;
                        break;
                }
                List<IeMphTchAdjData_ChannelList> buf64 = new List<IeMphTchAdjData_ChannelList>(64);
                int i;
                for (i = 0; i < 64 && cursor.BitsLeft >= 8; i++)
                {
                    IeMphTchAdjData_ChannelList items;
                    items = new IeMphTchAdjData_ChannelList();
                    items.Decode(frame, cursor, context, (byte)(NumberOfAdjacentChannels * 2));
                    buf64.Add(items);
                }
                this.ChannelLists = new ReadOnlyCollection<IeMphTchAdjData_ChannelList>(buf64);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
    }
}
