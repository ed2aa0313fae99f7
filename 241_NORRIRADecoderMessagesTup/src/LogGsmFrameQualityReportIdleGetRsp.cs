/*
 * Declares a GSM log response message beneath GsmIframe that carries a generic response result
 * followed by up to five frame-quality settings elements. DecodeMessage runs the base decoding and
 * then reads the result. It then reads settings items one after another from the same cursor until
 * five are read or no bits remain, and publishes them as a read-only collection. MessageData never
 * returns null: before decoding, or when no items are read, callers get an empty collection.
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
    /// LogGsmFrameQualityReportIdleGetRsp Class
    /// </summary>
    [Serializable, ParentMessageAttribute(new byte[] { 0x3, 0x82 }, typeof(GsmIframe)), NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41523), DisplayName("LOG_GSM_FRAME_QUALITY_REPORT_IDLE_GET_RSP"), System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class LogGsmFrameQualityReportIdleGetRsp : GsmIframe
    {
    
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{return DecodedMessage.InternalCreateMessage(manager, data, typeof(LogGsmFrameQualityReportIdleGetRsp));}
		
	    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new LogGsmFrameQualityReportIdleGetRsp(identity, data);
        }
        protected LogGsmFrameQualityReportIdleGetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data){}

        // Null until MessageData is first read or until DecodeMessage assigns it.
        private ReadOnlyCollection<IeFrameQualitySettings> m_messageData;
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

// Lazily creates and caches an empty collection on first read, so callers can enumerate without a
// null check.
public ReadOnlyCollection<IeFrameQualitySettings> MessageData { get { if(m_messageData == null){m_messageData = new ReadOnlyCollection<IeFrameQualitySettings>(new List<IeFrameQualitySettings>());} return m_messageData; } internal set { m_messageData = value; } } 
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
	IeGenericResponseResult LocalInitializedVariable_result = new IeGenericResponseResult();
			LocalInitializedVariable_result.Decode(frame, cursor, context);
			result = LocalInitializedVariable_result;
            // Capacity 5 matches the loop bound, which is the most items this message can hold.
            List<IeFrameQualitySettings> LocalInitializedVariable_messageData = new List<IeFrameQualitySettings>(5);
			for(
int i=(int)0; 
i<5; 
i++)
			{
				// Stops early when the frame is exhausted; with bits for exactly three items, the
				// list ends with three entries. A frame with no bits after the result yields an
				// empty list.
				if(cursor.BitsLeft < 1)
				{
					break;
				}
				
				IeFrameQualitySettings LocalInitializedVariable_items = new IeFrameQualitySettings();
				LocalInitializedVariable_items.Decode(frame, cursor, context);
				LocalInitializedVariable_messageData.Add(LocalInitializedVariable_items);
			}
			MessageData = new ReadOnlyCollection<IeFrameQualitySettings>(LocalInitializedVariable_messageData);
        }

    }
}
