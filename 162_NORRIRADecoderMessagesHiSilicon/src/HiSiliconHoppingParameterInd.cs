using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using System.ComponentModel;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// GSM Hopping Parameter Info
    /// </summary>
    [Serializable()]
    [Message((MessageIdentity)64573)]
    [ParentMessageAttribute(22340892, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("GSM Hopping Parameter Info")]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconHoppingParameterInd : HiSiliconReportedDataMessage
        {
            private HoppingState hoppingState;
            private ushort hoppingFreqCount;
            private ReadOnlyCollection<IeFrequencyInfo> m_hoppingFreq = null;
            private ushort mobileAllocationIndexOffset;
            private ushort hoppingSequenceNumber;
    
        /// <summary>
        /// IdentifyMessage method.
        /// </summary>
        /// <param name="manager">The HierarchyManager.</param>
        /// <param name="cursor">The Cursor.</param>
        /// <param name="data">The Frame.</param>
        /// <param name="context">The MessageIdentificationContext.</param>
        /// <returns>A Message object.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconHoppingParameterInd));
        }

        /// <summary>
        /// CreateMessage method.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        /// <returns>A Message object.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconHoppingParameterInd(identity, data);
        }

        /// <summary>
        /// HiSiliconHoppingParameterInd constructor.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        protected HiSiliconHoppingParameterInd(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the HoppingState property.
        /// </summary>
        public HoppingState HoppingState
            {
        get
        {
            return this.hoppingState;
        }
        internal set
        {
            this.hoppingState = value;
        }
    }

        /// <summary>
        /// Gets or sets the HoppingFreqCount property.
        /// </summary>
        public ushort HoppingFreqCount
            {
        get
        {
            return this.hoppingFreqCount;
        }
        internal set
        {
            this.hoppingFreqCount = value;
        }
    }

        /// <summary>
        /// Gets or sets the HoppingFreq property.
        /// </summary>
        public ReadOnlyCollection<IeFrequencyInfo> HoppingFreq
            {
        get
        {
            if (m_hoppingFreq == null)
            {
                m_hoppingFreq = new ReadOnlyCollection<IeFrequencyInfo>(new List<IeFrequencyInfo>());
            }
            return this.m_hoppingFreq;
        }
        internal set
        {
            this.m_hoppingFreq = value;
        }
    }

        /// <summary>
        /// Gets or sets the MobileAllocationIndexOffset property.
        /// </summary>
        public ushort MobileAllocationIndexOffset
            {
        get
        {
            return this.mobileAllocationIndexOffset;
        }
        internal set
        {
            this.mobileAllocationIndexOffset = value;
        }
    }

        /// <summary>
        /// Gets or sets the HoppingSequenceNumber property.
        /// </summary>
        public ushort HoppingSequenceNumber
            {
        get
        {
            return this.hoppingSequenceNumber;
        }
        internal set
        {
            this.hoppingSequenceNumber = value;
        }
    }
    
        /// <summary>
        /// This method decodes the Message
        /// </summary>
        /// <param name="frame">The DataFrame to be decoded.</param>
        /// <param name="cursor">The Cursor to be used for decoding.</param>
        /// <param name="context">The DecoderContext.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int hoppingState = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.HoppingState = (HoppingState)hoppingState;
            this.HoppingFreqCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeFrequencyInfo> hoppingFreqTemp = new List<IeFrequencyInfo>(64);
            IeFrequencyInfo hoppingFreqElement;
            for (int i = 0; i < 64; i++)
            {
                hoppingFreqElement = new IeFrequencyInfo();
                hoppingFreqElement.Decode(frame, cursor, context);
                hoppingFreqTemp.Add(hoppingFreqElement);
            }
            this.HoppingFreq = new ReadOnlyCollection<IeFrequencyInfo>(hoppingFreqTemp);

            this.MobileAllocationIndexOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.MobileAllocationIndexOffset > 63)
            {
                context.AddRangeFaultWarning(Strings.MobileAllocationIndexOffset_TooLarge, this.MobileAllocationIndexOffset, Strings.CorrectedRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.HoppingSequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (this.HoppingSequenceNumber > 63)
            {
                context.AddRangeFaultWarning(Strings.HoppingSequenceNumber_TooLarge, this.HoppingSequenceNumber, Strings.CorrectedRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
