using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary cref="idd">
    /// APP Data Collection WapBrowser Event Report (20819)
    /// Direction: IN
    /// </summary>
    [DisplayName("APP DC WapBrowser Event Report")]
    [MessageAttribute(MessageIdentity.TvpAppDataCollectionWapBrowserEventReport)]
    [ParentMessageAttribute(603, typeof(TvpMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpAppDataCollectionWapBrowserEventReport : TvpMessage
    {
        /// <summary cref="idd">
        /// This method identify a data frame.
        /// </summary>
        /// <remarks>
        /// This means that this method looks in the data and checks which message
        /// can recide there.
        /// </remarks>
		protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpAppDataCollectionWapBrowserEventReport)); 
        }
        
        /// <summary cref="idd">
        /// Factory method for the creation of a message.
        /// </summary>
        /// <remarks>
        /// This factory method is intended to be used by the framework.
        /// </remarks>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			return new TvpAppDataCollectionWapBrowserEventReport(identity, data);
        }
        
        /// <summary cref="idd">
        /// Constructor for the message.
        /// </summary>
        /// <remarks>
        /// This constructor calls the constructor of the base class.
        /// </remarks>
        /// <param name="identity">Message Identity of this message.</param>
        /// <param name="data">Data holding this message.</param>
		protected TvpAppDataCollectionWapBrowserEventReport(MessageIdentity identity, Frame data): base(identity, data)
    	{
    	}
        
        
        
        /// <summary cref ="idd">
        /// OptionalwapFaliure. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public IeWapBrowserFailure OptionalwapFaliure
        {
    		get
    		{     
                return m_wapFaliure;
    		}
            internal set
            {
                m_wapFaliure = value;
            }
        }
        
        /// <summary cref ="idd">
        /// OptionalconFaliure. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public IeConnectionFailure OptionalconFaliure
        {
    		get
    		{     
                return m_conFaliure;
    		}
            internal set
            {
                m_conFaliure = value;
            }
        }
        
        /// <summary cref ="idd">
        /// OptionalhttpResponse. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public IeHTTPResponse OptionalhttpResponse
        {
    		get
    		{     
                return m_httpResponse;
    		}
            internal set
            {
                m_httpResponse = value;
            }
        }
        
        /// <summary cref ="idd">
        /// OptionalhttpFailure. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public IeHTTPFailure OptionalhttpFailure
        {
    		get
    		{     
                return m_httpFailure;
    		}
            internal set
            {
                m_httpFailure = value;
            }
        }
        
        /// <summary cref ="idd">
        /// OptionalsocketFailure. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public IeSocketFailure OptionalsocketFailure
        {
    		get
    		{     
                return m_socketFailure;
    		}
            internal set
            {
                m_socketFailure = value;
            }
        }
        
        /// <summary cref ="idd">
        /// OptionalforcedError. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError OptionalforcedError
        {
    		get
    		{     
                return m_forcedError;
    		}
            internal set
            {
                m_forcedError = value;
            }
        }
        /// <summary cref="idd">
        /// Decodes the message from raw data.
        /// </summary>
        /// <param name="frame">The data frame we are decoding.</param>
        /// <param name="cursor">The cursor representing the first bit to decode.</param>
        /// <param name="context">The contextual object which we are a part of.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
            {
                IeWapBrowserFailure __iewapFaliure = new IeWapBrowserFailure();
                __iewapFaliure.Decode(frame, cursor, context);
                OptionalwapFaliure = __iewapFaliure;
            }
            
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
            {
                IeConnectionFailure __ieconFaliure = new IeConnectionFailure();
                __ieconFaliure.Decode(frame, cursor, context);
                OptionalconFaliure = __ieconFaliure;
            }
            
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
            {
                IeHTTPResponse __iehttpResponse = new IeHTTPResponse();
                __iehttpResponse.Decode(frame, cursor, context);
                OptionalhttpResponse = __iehttpResponse;
            }
            
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
            {
                IeHTTPFailure __iehttpFailure = new IeHTTPFailure();
                __iehttpFailure.Decode(frame, cursor, context);
                OptionalhttpFailure = __iehttpFailure;
            }
            
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
            {
                IeSocketFailure __iesocketFailure = new IeSocketFailure();
                __iesocketFailure.Decode(frame, cursor, context);
                OptionalsocketFailure = __iesocketFailure;
            }
            
            if(cursor.BitsLeft > 7)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeForcedError __ieforcedError = new NORRIRA.Decoder.Messages.SharedUtility.IeForcedError();
                __ieforcedError.Decode(frame, cursor, context);
                OptionalforcedError = __ieforcedError;
            }
        }
        
        private IeWapBrowserFailure m_wapFaliure;
        private IeConnectionFailure m_conFaliure;
        private IeHTTPResponse m_httpResponse;
        private IeHTTPFailure m_httpFailure;
        private IeSocketFailure m_socketFailure;
        private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_forcedError;
        
    }
}
