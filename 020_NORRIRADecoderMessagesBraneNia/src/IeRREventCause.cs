namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Information Element RR_Event_Cause.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeRREventCause
    {

        /// <summary>
        /// This element is used by the system to hold the value of the field 'Length' : Length. 
        /// </summary>
        private byte m_length;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'Cause' : Cause. 
        /// </summary>
        private byte m_cause;

        /// <summary>
        /// Gets Length.
        /// </summary>
        public byte Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }

        /// <summary>
        /// Gets Cause.
        /// </summary>
        public byte Cause
        {
            get
            {
                return this.m_cause;
            }
            internal set
            {
                this.m_cause = value;
            }
        }

        /// <summary>
        /// This methods decodes a IE from a stream.
        /// </summary>
        /// <param name="frame">
        /// A DataFrame.
        /// </param>
        /// <param name="cursor">
        /// A Cursor.
        /// </param>
        /// <param name="context">
        /// A DecoderContext.
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Exactly two bytes are consumed, whatever value Length holds. Length is stored as
            // read and does not bound the Cause read, which always takes the very next byte.
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Cause = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
