/*
 * Decodes a PUSCH power info request, a command request message carrying a 32-bit message id and a
 * 16-bit start switch. DecodeMessage first runs the base header decoding. It then reads both
 * fields little-endian from the shared cursor, six bytes in all. The static IdentifyMessage and
 * CreateMessage hooks bind identified frames to this type.
 */
using System;
using System.Text;

//<gennum>65359</gennum>
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon

{
    /// <exclude/>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(515, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandRequestMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(65359))]
    [global::System.ComponentModel.DisplayName("PUSCH Power Info Request")]
	public class HiSiliconPuschPowerInfoRequest : HiSiliconCommandRequestMessage
	{
        /// <summary>
        /// Hides the base class's static hook with new. It hands this concrete type to
        /// InternalCreateMessage so identification builds this class.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschPowerInfoRequest));
		}

        /// <summary>
        /// Builds the instance through the protected constructor, which only code in this class
        /// hierarchy can call.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschPowerInfoRequest(identity, data);
        }
 		
        /// <summary>
        /// Constructor of this class
        /// </summary>
        protected HiSiliconPuschPowerInfoRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
		}
        /// <summary>
        /// Backing field for MessageId, the 32-bit id value read from the payload. It is separate
        /// from the identity passed to the constructor.
        /// </summary>
        private uint bbf;

        /// <summary>
        /// Lte the Message Id
        /// </summary>
        /// <exclude/>
        public uint MessageId
        {
            get
            {
                return this.bbf;
            }
            internal set
            {
                 this.bbf = (uint)value;
            }
        }

        private StartSwitch16 bbg;

        /// <summary>
        /// Lte the Start Swtich
        /// </summary>
        /// <exclude/>
        public StartSwitch16 StartSwitch
        {
            get
            {
                return this.bbg;
            }
            internal set
            {
                 this.bbg = (StartSwitch16)value;
            }
        }
 
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Only 16 bits are read for the switch. The cast to StartSwitch16 is unchecked, so a
            // raw value with no matching enum member is stored as it is.
            int temp_StartSwitch = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            StartSwitch = (StartSwitch16)temp_StartSwitch;
            // Steps past the 16-bit switch. This distance must match the width given to the read
            // above, as with the 8-bit switch in the GU power request.
            cursor.Move(16);
		}
	}
}
