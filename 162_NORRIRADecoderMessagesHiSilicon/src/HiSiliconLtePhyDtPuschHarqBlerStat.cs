using System;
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
    /// PUSCH HARQ BLER Statistics
    /// </summary>
    [Serializable()]
    [Message((MessageIdentity)65460)]
    [ParentMessageAttribute(813830151, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("PUSCH HARQ BLER Statistics")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLtePhyDtPuschHarqBlerStat : HiSiliconReportedDataMessage
        {
            private IeLtePhyDtPuschHarqBlerStat ltePhyDtPuschHarqBlerStat;
    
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLtePhyDtPuschHarqBlerStat));
        }

        /// <summary>
        /// CreateMessage method.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        /// <returns>A Message object.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLtePhyDtPuschHarqBlerStat(identity, data);
        }

        /// <summary>
        /// HiSiliconLtePhyDtPuschHarqBlerStat constructor.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        protected HiSiliconLtePhyDtPuschHarqBlerStat(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the LtePhyDtPuschHarqBlerStat property.
        /// </summary>
        public IeLtePhyDtPuschHarqBlerStat LtePhyDtPuschHarqBlerStat
            {
        get
        {
            return this.ltePhyDtPuschHarqBlerStat;
        }
        internal set
        {
            this.ltePhyDtPuschHarqBlerStat = value;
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
            IeLtePhyDtPuschHarqBlerStat ltePhyDtPuschHarqBlerStat = new IeLtePhyDtPuschHarqBlerStat();
            ltePhyDtPuschHarqBlerStat.Decode(frame, cursor, context);
            this.LtePhyDtPuschHarqBlerStat = ltePhyDtPuschHarqBlerStat;
        }
    }
}
