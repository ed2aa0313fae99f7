/*
 * Declares a GSM response message beneath GsmIframe holding a generic response result followed by
 * up to five SIM command response elements. DecodeMessage runs the base decoding and then reads
 * the result. It then decodes SIM command items in sequence from the same cursor, stopping at five
 * items or when the frame has no bits left, and stores them as a read-only collection. SIMCommand
 * returns an empty collection rather than null when nothing was decoded.
 */
using System;using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// NetGsmSimCommandRsp Class
    /// </summary>
    [Serializable, ParentMessageAttribute(new byte[] { 0x8, 0x8b }, typeof(GsmIframe)), NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41621), DisplayName("NET_GSM_SIM_COMMAND_RSP"), System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class NetGsmSimCommandRsp : GsmIframe
    {
    
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSimCommandRsp));}
		
	    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NetGsmSimCommandRsp(identity, data);
        }
        protected NetGsmSimCommandRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data){}


        // Backing store for SIMCommand; null until read through the property or set by
        // DecodeMessage.
        private ReadOnlyCollection<IeSIMCommandRsp> m_sIMCommand;
        
        private IeGenericResponseResult m_result;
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
        

        // The first read on an undecoded message creates and caches an empty collection, so the
        // getter never returns null.
        public ReadOnlyCollection<IeSIMCommandRsp> SIMCommand { get { if(m_sIMCommand == null){m_sIMCommand = new ReadOnlyCollection<IeSIMCommandRsp>(new List<IeSIMCommandRsp>());} return m_sIMCommand; } internal set { m_sIMCommand = value; } } 
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
		IeGenericResponseResult LocalInitializedVariable_result = new IeGenericResponseResult();
			LocalInitializedVariable_result.Decode(frame, cursor, context);
			result = LocalInitializedVariable_result;
            // Sized for the five-item maximum of the loop below.
            List<IeSIMCommandRsp> LocalInitializedVariable_sIMCommand = new List<IeSIMCommandRsp>(5);
			for(
int i=(int)0; 
i<5; 
i++)
			{
				// A frame with no bits after the result gives an empty list; one with exactly two
				// items' worth of bits gives two entries and stops.
				if(cursor.BitsLeft < 1)
				{
					break;
				}
				
				IeSIMCommandRsp LocalInitializedVariable_items = new IeSIMCommandRsp();
				LocalInitializedVariable_items.Decode(frame, cursor, context);
				LocalInitializedVariable_sIMCommand.Add(LocalInitializedVariable_items);
			}
			// Wrapped read-only so callers cannot add or remove entries after decoding.
			SIMCommand = new ReadOnlyCollection<IeSIMCommandRsp>(LocalInitializedVariable_sIMCommand);
        }

    }
}
