/*
 * Decodes the header shared by LG log messages and picks the concrete log message type from it.
 * IdentifyMessage reads the 16-bit log code that follows a 16-bit length field, then calls
 * DecodedMessage.InternalIdentifyMessage with that code to find a matching subclass. If none
 * matches, it falls back to a plain LGLogMessage. DecodeMessage reads the same 128-bit header, so
 * subclasses such as LGLteNeighborCellList2 call it first and then decode their payload from where
 * it stops.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
#line default
    /// <summary>
    /// Generic message description.
    /// </summary>
	#region Codec Generator Attributes 
	[Serializable]
	[ParentMessage(65535, typeof(LGMessageResponse))]
    [Message(LGLogMessageIdentity.ID)]
    [MessagePath("Mode Reports;LG")]
	#endregion
	public class LGLogMessage : LGMessageResponse
	{
		#region Fields
        /// <summary>
        /// Read after the length field. Its value is the key used to choose a subclass, e.g. 46188
        /// is the code LGLteNeighborCellList2 registers under.
        /// </summary>
        private UInt16 logCode;
        private UInt16 logMessageLength;
        #endregion
        
        /// <summary>
        /// The Log Code
        /// </summary>
        public UInt16 LogCode
        {
            get
            {
                return logCode;
            }
            internal set { logCode = value; }
        }
        
        /// <summary>
        /// The Log Message Length
        /// </summary>
        public UInt16 LogMessageLength
        {
            get
            {
                return logMessageLength;
            }
            internal set { logMessageLength = value; }
        }
        
        /// <summary>
        /// Advances the cursor through the whole header: 16 + 16 + 96 = 128 bits, the same amount
        /// DecodeMessage consumes.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame frame1 = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            
            NORRIRA.DataModel.Message message = null;
            // The MessageLength Field must be discarded so that the identification logic remains unchanged
            cursor.BitPosition += 16;
            // The log code is read little-endian into an int and passed as the identification key.
            int tempId = DataBitConverter.ToUInt16LittleEndian(frame1.Data, cursor);
            cursor.BitPosition += 96;
            message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(LGLogMessage), context, tempId);
            
            // Null means no registered subclass matched the code, so a generic LGLogMessage is
            // created instead.
            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, frame1, typeof(LGLogMessage));
            }
            
            return message;
            
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new LGLogMessage(identity, frame);
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The length comes before the code in the frame, so these two reads must stay in this
            // order.
            LogMessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            LogCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Skips the rest of the header so subclass decoding starts at the payload.
            cursor.BitPosition += 96;
        }
        protected LGLogMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) :
                base(identity, frame)
        {
            #line hidden
        }
	}
}
