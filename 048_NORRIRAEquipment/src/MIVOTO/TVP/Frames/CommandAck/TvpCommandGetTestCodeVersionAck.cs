#region using

using System.Text;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// This class holds the member variables and properties for the Get Test Code Version Acknowledgment. 
    /// </summary>
    [System.Serializable]
    public class TvpCommandGetTestCodeVersionAck : TvpCommandAck
    {
        private const int DescriptionCharLength = 40;
        private const int RevisionCharLength = 30;
        private UShortField m_result;
        private ByteField m_listIndex;
        private ByteField m_callbackId;
        private ByteArrayField m_description;
        private ByteArrayField m_revision;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the TvpCommandGetTestCodeVersionAck class, 
        /// and initializes the base class with the specified Norrira.Core.Data object.
        /// </summary>
        /// <param name="frame">The Norrira.Core.Data object that the TvpCommandGetTestCodeVersionAck is made from.</param>
        public TvpCommandGetTestCodeVersionAck(Data frame) 
            : base(frame)
        {
            this.m_result = new UShortField(this);
            this.m_listIndex = new ByteField(this);
            this.m_callbackId = new ByteField(this);
            this.m_description = new ByteArrayField(DescriptionCharLength, this);
            this.m_revision = new ByteArrayField(RevisionCharLength, this);
        } // End of public TvpCommandGetTestCodeVersionAck(Data frame)

        /// <summary>
        /// Initializes an instance of the Norrira.Equipment.MIVOTO.TVP.Frames.CommandAck.TvpCommandGetTestCodeVersionAck class using 
        /// the specified array of bytes.
        /// </summary>
        /// <param name="frame">An array of bytes.</param>
        /// <param name="size">The number of bytes made available to get from the array.</param>
        public TvpCommandGetTestCodeVersionAck(byte[] frame, int size)
            : base(frame, size)
        {
            this.m_result = new UShortField(this);
            this.m_listIndex = new ByteField(this);
            this.m_callbackId = new ByteField(this);
            this.m_description = new ByteArrayField(DescriptionCharLength, this);
            this.m_revision = new ByteArrayField(RevisionCharLength, this);
        } // End of public TvpCommandGetTestCodeVersionAck(byte[] frame, int size)

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the result from the FunctionReturnStatus enumeration.
        /// </summary>
        public FunctionReturnStatus Result
        {
            get
            {
                return (FunctionReturnStatus)this.m_result.Value;
            } // End of get
        } // End of public TvpCommandGetTestCodeVersionAck Result

        /// <summary>
        /// Gets the list index.
        /// </summary>
        public byte ListIndex
        {
            get
            {
                return this.m_listIndex.Value;
            } // End of get
        } // End of public TvpCommandGetTestCodeVersionAck ListIndex

        /// <summary>
        /// Gets the callback id.
        /// </summary>
        public CallbackId CallbackId
        {
            get
            {
                return (CallbackId)this.m_callbackId.Value;
            } // End of get
        } // End of public CallbackId CallbackId

        /// <summary>
        /// Gets the description.
        /// </summary>
        public string Description 
        {
            get
            {
                return new ASCIIEncoding().GetString(this.m_description.Value);
            } // End of get
        } // End of public string Description

        /// <summary>
        /// Gets the revision.
        /// </summary>
        public string Revision
        {
            get
            {
                return new ASCIIEncoding().GetString(this.m_revision.Value);
            } // End of get
        } // End of public string Revision

        #endregion Properties
    } // End of public class TvpCommandGetTestCodeVersionAck
} // End of namespace
