/*
 * Decodes a GU power control power request, which is a command request message, into an 8-bit
 * switch setting and a 16-bit report period. The framework reaches the type through the static
 * IdentifyMessage and CreateMessage hooks. DecodeMessage then reads the payload from the cursor
 * after the base class has consumed its own header. A report period outside its range is only
 * flagged as a warning, and the value is still stored.
 */
using System;
using System.Text;

//<gennum>64801</gennum>
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon

{
    /// <exclude/>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(22344969, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandRequestMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(64801))]
    [global::System.ComponentModel.DisplayName("GU Power Control Power Request")]
	public class HiSiliconGuPowerControlPowerReq : HiSiliconCommandRequestMessage
	{
        /// <summary>
        /// Hides the base class's static hook with new. It passes this concrete type to
        /// InternalCreateMessage, so an identified frame is built as this message class.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlPowerReq));
		}

        /// <summary>
        /// Builds the instance through the protected constructor, which only code in this class
        /// hierarchy can call.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlPowerReq(identity, data);
        }
 		
        /// <summary>
        /// Constructor of this class
        /// </summary>
        protected HiSiliconGuPowerControlPowerReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
		}
        private GuSwitch bbh;

        /// <summary>
        /// Lte the power control power request switch
        /// </summary>
        /// <exclude/>
        public GuSwitch GuSwitch
        {
            get
            {
                return this.bbh;
            }
            internal set
            {
                 this.bbh = (GuSwitch)value;
            }
        }

        private ushort bbi;

        /// <summary>
        /// Lte the Report Period
        /// </summary>
        /// <exclude/>
        public ushort ReportPeriod
        {
            get
            {
                return this.bbi;
            }
            internal set
            {
                 this.bbi = (ushort)value;
            }
        }
 
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Reads only 8 bits for the switch. The cast to GuSwitch does not check the value, so
            // any byte from 0 to 255 is stored even when the enum has no member for it.
            int temp_GuSwitch = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch)temp_GuSwitch;
            // Steps past the 8-bit switch field. This distance must match the width given to the
            // read above, or ReportPeriod would be taken from the wrong offset.
            cursor.Move(8);
            ReportPeriod = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The allowed range is 100 to 2000 inclusive. A value such as 50 or 2001 is kept in
            // ReportPeriod, and only a warning is added to the context.
            if (ReportPeriod < 100 || ReportPeriod > 2000)
            {
                // The reported span is the 16 bits just read. With the cursor at bit 56 after the
                // read, the warning covers bits 40 to 55.
                context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "[100, 2000]", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
		}
	}
}
