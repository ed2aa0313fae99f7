using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region GU GUSwitch Definition
    /// <summary>
    /// GU Power Control SIR request message
    /// </summary>
    /// <remarks>GUX_MMC_GU_SWITCH</remarks>
    [Serializable]
    [DisplayName("GU Power Control SIR Request")]
    [Message(MessageIdentity.HiDbgGuPowerControlSIRReq)]
    [MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [ParentMessageAttribute(0x0154F506, typeof(HiSiliconCommandRequestMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuPowerControlSIRReq : HiSiliconCommandRequestMessage
    {
        #region Get/Set Functions
        /// <summary>
        /// Protocol switch between 3G and 2G.
        /// </summary>
        public GuSwitch GuSwitch { get; internal set; }

        /// <summary>
        /// Report peroid.
        /// </summary>
        public ushort ReportPeriod { get; internal set; }
        #endregion

        #region Constructor
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(HiSiliconGuPowerControlSIRReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuPowerControlSIRReq(identity, data);
        }

        protected HiSiliconGuPowerControlSIRReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Decode
        /// <summary>
        /// Decodes the GUX_MMC_GU_SWITCH message.
        /// Offset (bits): 0 Size (bits): 32 - Protocol switch between 3G and 2G.
        /// Offset (bits): 32 Size (bits): 16 - Report peroid. Valid range is [100,2000]
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            GuSwitch = (GuSwitch)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            cursor.Move(8);
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if(ReportPeriod > 2000 || ReportPeriod < 100)
            {
                context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "valid range is [100,2000]", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
        #endregion
    }
    #endregion
}
