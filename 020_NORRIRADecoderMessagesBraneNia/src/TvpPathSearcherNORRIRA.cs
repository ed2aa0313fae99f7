using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// This message contains the path delay measurement found by the path searcher together with which
    /// finger energy that it corresponds to. The message is WCDMA NORRIRA specific and can be sent both as a single 
    /// path searcher indication report or as a continuous path searcher data report.
    /// (Based on file: defs_Error_Sony_UMTS.bt)
    /// </summary>
/* UMTS 2.7 LOG LAYOUT
P802 TvpPathSearcherNORRIRA (Optional) Class Ver. 0.0

	IePathSearcherNORRIRAData pathSearcherData (Optional) 
	
	IePathSearcherNORRIRAFinalReport finalIndication (Optional) 
*/    
    [Serializable]
    [ParentMessageAttribute(0x0805, typeof(TvpPhyMessage))]
    [MessageAttribute(20923)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;BraneNia")]
    [DisplayName("Path Searcher Report")]
    public class TvpPathSearcherNORRIRA : TvpPhyMessage 
    {
        /// <summary>
        /// The base for all MessageAttribute decorated decoding functions
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPathSearcherNORRIRA));	            
        }
        
	    /// <summary>
	    /// The base for all MessageAttribute decorated create functions
	    /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPathSearcherNORRIRA(identity, data);
        }
    	/// <summary>
    	/// Constructor for TvpPathSearcherNORRIRA
        /// Note: Never call any methods or properties on the base type in generated constructors.
        /// The call is made automatically.
    	/// </summary>
        protected TvpPathSearcherNORRIRA(MessageIdentity identity, Frame data)
			: base(identity, data)
        { 
        }

        public IePathSearcherNORRIRAData OptionalpathSearcherData { get; internal set; }

        public IePathSearcherNORRIRAFinalReport OptionalfinalIndication { get; internal set; }

        /// <summary>
        /// Reads data from the supplied stream and populates members of class TvpPathSearcherNORRIRA.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            bool finished = false;
            base.DecodeMessage(frame, cursor, context);
            while(!finished)
            {
                if(this.OptionalpathSearcherData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    IePathSearcherNORRIRAData m = new IePathSearcherNORRIRAData();
                    m.Decode(frame, cursor, context);
                    this.OptionalpathSearcherData =  m;
                }
                else if(this.OptionalfinalIndication == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    IePathSearcherNORRIRAFinalReport entry = new IePathSearcherNORRIRAFinalReport();
                    entry.Decode(frame, cursor, context);
                    this.OptionalfinalIndication = entry;
                }
                else
                {
                    finished = true;
                }
            }
        }
    }
}
