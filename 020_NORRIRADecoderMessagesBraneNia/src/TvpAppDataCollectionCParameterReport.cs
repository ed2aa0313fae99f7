using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary cref="idd">
    /// APP Data Collection CParameter Report (20822)
    /// Direction: IN
    /// </summary>
    [DisplayName("APP DC CParameter Event Report")]
    [MessageAttribute(MessageIdentity.TvpAppDataCollectionCParameterReport)]
    [ParentMessageAttribute(603, typeof(TvpMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class TvpAppDataCollectionCParameterReport : TvpMessage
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
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpAppDataCollectionCParameterReport)); 
        }
        
        /// <summary cref="idd">
        /// Factory method for the creation of a message.
        /// </summary>
        /// <remarks>
        /// This factory method is intended to be used by the framework.
        /// </remarks>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			return new TvpAppDataCollectionCParameterReport(identity, data);
        }
        
        /// <summary cref="idd">
        /// Constructor for the message.
        /// </summary>
        /// <remarks>
        /// This constructor calls the constructor of the base class.
        /// </remarks>
        /// <param name="identity">Message Identity of this message.</param>
        /// <param name="data">Data holding this message.</param>
		protected TvpAppDataCollectionCParameterReport(MessageIdentity identity, Frame data): base(identity, data)
    	{
    	}
        
        
        
        /// <summary cref ="idd">
        /// OptionalccpParReport. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public IeCCPParameterReport OptionalccpParReport
        {
    		get
    		{     
                return m_ccpParReport;
    		}
            internal set
            {
                m_ccpParReport = value;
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
                IeCCPParameterReport __ieccpParReport = new IeCCPParameterReport();
                __ieccpParReport.Decode(frame, cursor, context);
                OptionalccpParReport = __ieccpParReport;
            }
            
            if(cursor.BitsLeft > 7)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeForcedError __ieforcedError = new NORRIRA.Decoder.Messages.SharedUtility.IeForcedError();
                __ieforcedError.Decode(frame, cursor, context);
                OptionalforcedError = __ieforcedError;
            }
        }
        
        private NORRIRA.Decoder.Messages.BraneNia.IeCCPParameterReport m_ccpParReport;
        
    }
}
