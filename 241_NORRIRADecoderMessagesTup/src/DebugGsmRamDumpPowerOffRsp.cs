/*
 * Declares a GSM debug response message, attached beneath GsmIframe by its parent attribute, whose
 * body is one generic response result. IdentifyMessage and CreateMessage both lead to an instance
 * of this class. DecodeMessage first runs the base decoding, then reads the result element from
 * the same cursor and stores it in the result property.
 */
using System;using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// DebugGsmRamDumpPowerOffRsp Class
    /// </summary>
    [Serializable, ParentMessageAttribute(new byte[] { 0xf, 0x84 }, typeof(GsmIframe)), NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41655), DisplayName("DBG_GSM_RAM_DUMP_POWER_OFF_RSP"), System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class DebugGsmRamDumpPowerOffRsp : GsmIframe
    {
    
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmRamDumpPowerOffRsp));}
		
	    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new DebugGsmRamDumpPowerOffRsp(identity, data);
        }
        protected DebugGsmRamDumpPowerOffRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data){}

        // Stays null until DecodeMessage runs, since nothing else in this class assigns it.
        private IeGenericResponseResult m_result;

	// The setter is internal, so code outside the assembly can only read the decoded value.
	public IeGenericResponseResult result
		{
			get
			{
				
				return m_result;
			}
			internal set
			{
				
	m_result = value;
				
			}
		}

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Must come first: the result element is read from wherever the base decoding leaves
            // the shared cursor.
            base.DecodeMessage(frame, cursor, context);
	IeGenericResponseResult LocalInitializedVariable_result = new IeGenericResponseResult();
			LocalInitializedVariable_result.Decode(frame, cursor, context);
			result = LocalInitializedVariable_result;
        }

    }
}
