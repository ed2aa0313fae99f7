/*
 * Decodes an LTE uplink power information report whose whole payload is one
 * IeUplinkPowerInformation element. After the base class reads its header, DecodeMessage creates
 * the element and lets it decode itself from the shared cursor. Only then does it expose the
 * element through UplinkPowerInformation. IdentifyMessage and CreateMessage are the static hooks
 * that bind an identified frame to this type.
 */
using System;
using System.Text;

//<gennum>65411</gennum>
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon

{
    /// <exclude/>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(813830145, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(65411))]
    [global::System.ComponentModel.DisplayName("UL Power Information")]
	public class HiSiliconLteUplinkPowerControlInformation : HiSiliconReportedDataMessage
	{
        /// <summary>
        /// Hides the base class's static hook with new. Passing this type to InternalCreateMessage
        /// makes identification produce this class.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUplinkPowerControlInformation));
		}

        /// <summary>
        /// Creates the instance through the protected constructor, which only this class hierarchy
        /// can call.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUplinkPowerControlInformation(identity, data);
        }
 		
        /// <summary>
        /// Constructor of this class
        /// </summary>
        protected HiSiliconLteUplinkPowerControlInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
		}
        /// <summary>
        /// Backing field that stays null until DecodeMessage has completed the element.
        /// </summary>
        private IeUplinkPowerInformation bbt;

        /// <summary>
        /// Lte the Power Information
        /// </summary>
        /// <exclude/>
        public IeUplinkPowerInformation UplinkPowerInformation
        {
            get
            {
                return this.bbt;
            }
            internal set
            {
                this.bbt = (IeUplinkPowerInformation)value;
            }
        }
 
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The element reads from the same cursor, so it must be decoded after the base call.
            // If Decode throws, the assignment below is skipped and the property keeps its earlier
            // value, which is null on a fresh instance.
            var temp_UplinkPowerInformation = new IeUplinkPowerInformation();
            temp_UplinkPowerInformation.Decode(frame, cursor, context);
            this.UplinkPowerInformation = temp_UplinkPowerInformation;
		}
	}
}
