/*
 * Decodes the LTE NAS state R4 log message into four enum-typed state values. The framework
 * creates the instance through the static IdentifyMessage and CreateMessage hooks and then calls
 * DecodeMessage. After the base class handles the header, DecodeMessage reads the four values one
 * after another from the shared cursor in the same way and casts each to its enum.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using IdentityRepository;

    [MessageAttribute((MessageIdentity)44109) ,
	ParentMessage(46157, typeof(LGLogMessage)) ,
	Serializable ,
	System.ComponentModel.DisplayName("LTE NAS State R4") ,
	System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGLteNasStateR4 : LGLogMessage
    {
        /// <summary>
        /// All four fields start at their enum's zero value and keep it until DecodeMessage runs.
        /// </summary>
        private EMMState m_emmState;
        private ECMState m_ecmState;
        private PLMNState m_plmnState;
        private EMMCacheState m_emmCacheState;

        protected static NORRIRA.DataModel.Message IdentifyMessage(
                    HierarchyManager manager,
                    Cursor cursor, 
                    Frame data, 
                    MessageIdentificationContext context)
        {
            // Only the type passed here decides the result; cursor and context are ignored.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteNasStateR4));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            /// Returns new instance
            return new LGLteNasStateR4(identity, data);
        }

        protected LGLteNasStateR4(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        #region Message Properties
        /// <summary>
        /// EMMState
        /// </summary>
        public EMMState EMMState
		{
			get
			{
				return this.m_emmState;
			}
			internal set
			{
				this.m_emmState = value;
			}
		}
		/// <summary>
		/// ECMState
		/// </summary>
		public ECMState ECMState
		{
			get
			{
				return this.m_ecmState;
			}
			internal set
			{
				this.m_ecmState = value;
			}
		}
		/// <summary>
		/// PLMNState
		/// </summary>
		public PLMNState PLMNState
		{
			get
			{
				return this.m_plmnState;
			}
			internal set
			{
				this.m_plmnState = value;
			}
		}
		/// <summary>
		/// EMMCacheState
		/// </summary>
		public EMMCacheState EMMCacheState
		{
			get
			{
				return this.m_emmCacheState;
			}
			internal set
			{
				this.m_emmCacheState = value;
			}
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Invoke the base version of the method.  This will update the
            // message size by including the header.
			base.DecodeMessage(frame, cursor, context);
			
			// Each state is read big-endian with a width argument of 8 and narrowed to int. The
			// four reads must stay in this order because each continues from where the previous
			// one left the cursor.
			int temp_EMMState = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
			// The enum cast does not validate, so an unlisted raw value shows as a number rather
			// than a named state.
			this.EMMState = (EMMState)temp_EMMState;
			int temp_ECMState = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
			this.ECMState = (ECMState)temp_ECMState;
			int temp_PLMNState = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
			this.PLMNState = (PLMNState)temp_PLMNState;
			int temp_EMMCacheState = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
			this.EMMCacheState = (EMMCacheState)temp_EMMCacheState;
        }
    }
}
