/*
 * Defines the TVP command frames for error replies, test code execution, authentication,
 * licensing, software version and probe mode. Acknowledgement classes decode a reply from a
 * Core.Data object or a byte array and expose its values as read-only properties, most of them
 * cast to enums. Request classes build outgoing commands: they pass a request id and payload
 * length to the base frame, create their fields and then set the values. In each class, every
 * constructor creates the same typed fields in the same sequence, with the frame itself as owner.
 * Variable-length arrays take their size from a count or length field that is created and read
 * just before them.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck {
    #region License Ack Frames

    /// <summary>
    /// Reply that carries a single byte naming a command request; it has no payload beyond that
    /// byte.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandCommandReqErrorAck : TvpCommandAck
    {

        /// <summary>
        /// The only field of this frame; both constructors create it right after the base frame is
        /// built.
        /// </summary>
        private ByteField m_commandReqIdType;

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="frame"></param>
        public TvpCommandCommandReqErrorAck( Core.Data frame ) : base( frame ) {
            m_commandReqIdType = new ByteField(this);
        }

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandCommandReqErrorAck( byte[] frame, int size   ) : base(frame, size){
            m_commandReqIdType = new ByteField(this);
        }

        #endregion

        #region Methods
        public TvpCommandReqId CommandReqIdType {
            // The raw byte is cast without a range check, so a value not defined in
            // TvpCommandReqId comes back as an unnamed enum value rather than throwing.
            get { return (TvpCommandReqId)m_commandReqIdType.Value; }
        }
        #endregion
    }

    /// <summary>
    /// Reply to an execute-test-code request; it can only be built from a byte array, and its
    /// out-argument size is known only after the length field has been read.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandExecuteTestCodeAck : TvpCommandAck {
        private ByteField m_callbackId;
        private UShortField m_testCodeNumber;
        private UShortField m_result;
        private UShortField m_dataLength;
        private ByteArrayField m_outArgs;

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandExecuteTestCodeAck( byte[] frame, int size) : base(frame, size) {
            m_callbackId = new ByteField( this );
            m_testCodeNumber = new UShortField(this);
            m_result = new UShortField(this);
            m_dataLength = new UShortField(this);
            // DataLength reads m_dataLength, so that field must already exist; creating m_outArgs
            // earlier would throw a NullReferenceException. For example, a reply whose length
            // field holds 6 gets a 6-byte OutArgs, and 0 gives an empty array.
            m_outArgs = new ByteArrayField(DataLength, this);
        }

        #endregion

        #region Methods
        public byte CallbackId {
            get { return m_callbackId.Value; }
        }
        public ushort TestCodeNumber {
            get { return m_testCodeNumber.Value; }
        }
        public FunctionReturnStatus Result {
            // The two-byte result is cast straight to FunctionReturnStatus, so undefined codes
            // pass through as unnamed values.
            get { return (FunctionReturnStatus)m_result.Value; }
        }
        public ushort DataLength {
            get { return m_dataLength.Value; }
        }
        public byte[] OutArgs {
            get { return m_outArgs.Value; }
        }
        #endregion
    }


    #endregion

}

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq {

    /// <summary>
    /// Outgoing test-code command; the public constructor serializes the arguments, and the
    /// byte-array constructor decodes a frame already received.
    /// </summary>
    [Serializable]
    [CLSCompliant( false )]
    public class TvpCommandExecuteTestCodeReq : TvpCommandReq {
        // Written from its callers (the actions send a common control or test code with its arguments): the callback, the
        // test code number and the arguments' bytes.
        public TvpCommandExecuteTestCodeReq( TvpTestCodeArgumentsBase arguments ) : this( arguments, arguments.ArgumentsToBytes() ) {
        }

        /// <summary>
        /// ArgumentsToBytes is called once in the public constructor and the same array sets both
        /// the declared size and the content, so they cannot disagree. The 5 covers the one-byte
        /// callback plus the two-byte test code number and length fields; for example, 3 argument
        /// bytes give a payload of 8 and a DataLength of 3.
        /// </summary>
        private TvpCommandExecuteTestCodeReq( TvpTestCodeArgumentsBase arguments, byte[] inArgs ) : base( TvpCommandReqId.ExecuteTestCode, 5 + inArgs.Length ) {
            m_callbackId = new ByteField( this );
            m_testCodeNumber = new UShortField( this );
            m_dataLength = new UShortField( this );
            // All fields are created before any value is written, and m_inArgs is sized from the
            // real argument array rather than from DataLength, which is still unset here.
            m_inArgs = new ByteArrayField( inArgs.Length, this );
            CallbackId = arguments.CallbackId;
            TestCodeNumber = arguments.TestCodeNumber;
            // The cast keeps only the low 16 bits of the argument length.
            DataLength = (ushort)inArgs.Length;
            InArgs = inArgs;
        }


        private ByteField m_callbackId;
        private UShortField m_testCodeNumber;
        private UShortField m_dataLength;
        private ByteArrayField m_inArgs;

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="frame"></param>
        public TvpCommandExecuteTestCodeReq( byte[] frame, int size ) : base( frame, size ) {
            m_callbackId = new ByteField( this );
            m_testCodeNumber = new UShortField( this );
            m_dataLength = new UShortField( this );
            // On the decoding side the argument size comes from the length field read from the
            // frame, so m_dataLength must be created first.
            m_inArgs = new ByteArrayField( DataLength, this );
        }
        #endregion

        #region Methods
        public CallbackId CallbackId {
            get { return (CallbackId)m_callbackId.Value; }
            // The setter narrows the enum to a byte, so only values from 0 to 255 survive.
            private set { m_callbackId.Value = (byte)value; }
        }

        public ushort TestCodeNumber {
            get { return m_testCodeNumber.Value; }
            private set { m_testCodeNumber.Value = value; }
        }

        public ushort DataLength {
            get { return m_dataLength.Value; }
            private set { m_dataLength.Value = value; }
        }

        public byte[] InArgs {
            get { return m_inArgs.Value; }
            private set { m_inArgs.Value = value; }
        }

        #endregion
    }



}

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck {

    #region Authentication Ack Frames
    /// <summary>
    /// Authentication reply that exposes a fixed 16-byte block after the fields handled by
    /// TvpCommandAuthenticationAck.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandGetAuthenticationAck : TvpCommandAuthenticationAck {
        private ByteArrayField m_ar1;


        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Frame"></param>
        public TvpCommandGetAuthenticationAck( NORRIRA.Core.Data frame ) : base(frame) {
            // The size is fixed at 16 whatever the frame's length; both constructors use the same
            // size.
            m_ar1 = new ByteArrayField(16, this);
        }

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandGetAuthenticationAck( byte[] frame, int size ) : base(frame, size) {
            m_ar1 = new ByteArrayField(16, this);
        }
        #endregion

        #region Methods

        /// <summary>
        /// AR1 returns whatever m_ar1.Value holds; this class adds no check or decoding.
        /// </summary>
        public byte[] AR1 { get { return m_ar1.Value; } }

        #endregion
    }

    #endregion

    #region License Ack Frames

    /// <summary>
    /// Shared base for licence replies; subclasses add their own fields after these four, and
    /// TvpCommandGetLicenseLK1Ack relies on LicenseLength.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandLicenseAck : TvpCommandAck {

        private UShortField m_result;
        private ByteField m_command;
        private ByteField m_licenseType;
        private ByteField m_licenseLength;
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="frame"></param>
        public TvpCommandLicenseAck( Core.Data frame ) : base( frame ) {
            // Result, command, licence type and licence length are created in this sequence, and
            // the Core.Data constructor repeats it.
            m_result = new UShortField(this);
            m_command = new ByteField(this);
            m_licenseType = new ByteField(this);
            m_licenseLength = new ByteField(this);
        }

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandLicenseAck( byte[] frame, int size   ) : base(frame, size){
            m_result = new UShortField(this);
            m_command = new ByteField(this);
            m_licenseType = new ByteField(this);
            m_licenseLength = new ByteField(this);
        }

        #endregion

        #region Methods

        public FunctionReturnStatus Result { 
            get { return (FunctionReturnStatus)m_result.Value; } 
        }

        /// <summary>
        /// The command byte is cast to TvpCommand; the license type below is handled in the same
        /// way.
        /// </summary>
        public TvpCommand Command { 
            get { return (TvpCommand)m_command.Value; } 
        }

        public LicenseType LicenseType { 
            get { return (LicenseType)m_licenseType.Value; } 
        }

        public byte LicenseLength {
            get { return m_licenseLength.Value; }
        }
        #endregion
    }

    /// <summary>
    /// Licence reply listing the activated function groups; each group is four ASCII characters.
    /// </summary>
    [Serializable]
    [CLSCompliant( false )]
    public class TvpCommandGetLicenseAck : TvpCommandLicenseAck {
        private ByteField m_numberOfActivatedFunctionGroups;
        private ByteArrayField m_activatedFunctionGroups;
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Frame"></param>
        public TvpCommandGetLicenseAck( Core.Data frame ) : base( frame ) {
            m_numberOfActivatedFunctionGroups = new ByteField(this);
            // The base constructor has already run, so NumberOfActivatedFunctionGroups can be read
            // here; a count of 3 gives a 12-byte array, and a count of 0 an empty one.
            m_activatedFunctionGroups = new ByteArrayField(NumberOfActivatedFunctionGroups * 4, this);
        }

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandGetLicenseAck( byte[] frame, int size   ) : base(frame, size){
            m_numberOfActivatedFunctionGroups = new ByteField(this);
            m_activatedFunctionGroups = new ByteArrayField(NumberOfActivatedFunctionGroups * 4, this);
        }

        #endregion

        #region Methods
        public byte NumberOfActivatedFunctionGroups {
            get { return m_numberOfActivatedFunctionGroups.Value; }
        }

        /// <summary>
        /// Builds a new collection on every get, so changes to the returned collection are not kept
        /// in the frame.
        /// </summary>
        public Collection<FunctionGroup> ActivatedFunctionGroups {
            get {
                Collection<FunctionGroup> collection = new Collection<FunctionGroup>();

                byte[] bytes = m_activatedFunctionGroups.Value;

                for ( int i = 0; i < bytes.Length; i += 4 ) {
                    // Stops at a trailing piece shorter than four bytes; for example, 10 bytes
                    // give two groups and the last 2 bytes are ignored.
                    if ( i + 4 > bytes.Length ) {
                        break;
                    }
                    ASCIIEncoding ascii = new ASCIIEncoding();
                    string functionGroup = ascii.GetString( bytes, i, 4 );

                    // Falls back to UnknownFunctionGroup so that a name that does not parse still
                    // adds an entry and keeps positions in step with the bytes.
                    FunctionGroup fg = FunctionGroup.UnknownFunctionGroup;
                    try {
                        // Enum.Parse matches the four characters against FunctionGroup member
                        // names, with case sensitivity.
                        fg = (FunctionGroup)Enum.Parse( typeof( FunctionGroup ), functionGroup );
                    }
                    catch ( ArgumentNullException e ) {
                        Tracer.Write( TraceCategory.General, TraceEventType.Error, "Unable to parse enum FunctionGroup '{0}[{1}]", functionGroup, e.ToString() );
                    }
                    catch ( ArgumentException e ) {
                        // Parse failures are traced and the loop carries on, so one bad group does
                        // not stop the rest from being read.
                        Tracer.Write( TraceCategory.General, TraceEventType.Error, "Unable to parse enum FunctionGroup '{0}[{1}]", functionGroup, e.ToString() );
                    }
                    collection.Add( fg );

                }
                return collection;
            }

        }
        #endregion
    }

    /// <summary>
    /// Licence reply whose LK1 block length is given by the LicenseLength byte of the base reply.
    /// </summary>
    [Serializable]
    [CLSCompliant( false )]
    public class TvpCommandGetLicenseLK1Ack : TvpCommandLicenseAck {

        private ByteArrayField m_lk1;
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="frame"></param>
        public TvpCommandGetLicenseLK1Ack( Core.Data frame ) : base( frame ) {
            // LicenseLength is read from the base field created in TvpCommandLicenseAck's
            // constructor, which runs before this line; the block is therefore between 0 and 255
            // bytes.
            m_lk1 =new ByteArrayField((int)LicenseLength, this );
        }

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandGetLicenseLK1Ack( byte[] frame, int size   ) : base(frame, size){
            m_lk1 =new ByteArrayField((int)LicenseLength, this );
        }

        #endregion

        #region Methods

        public byte[] LK1 {
            get { return m_lk1.Value; }
        }


        #endregion
    }


    #endregion

    #region Software version Ack Frames

    /// <summary>
    /// Software version reply: a fixed-width ASCII text block followed by one processor-type byte.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandGetSoftwareVersionAck : TvpCommandAck {
        /// <summary>
        /// The version field always takes 70 bytes, so the processor type is read from just after
        /// those 70.
        /// </summary>
        private const int MaxSoftwareVersionLength = 70;
        private ByteArrayField m_softwareVersion;
        private ByteField m_processorType;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="frame"></param>
        public TvpCommandGetSoftwareVersionAck( NORRIRA.Core.Data frame) : base(frame)
        {
            m_softwareVersion = new ByteArrayField( MaxSoftwareVersionLength, this);
            m_processorType = new ByteField(this);
        }

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandGetSoftwareVersionAck(byte[] frame, int size) : base(frame, size)
        {
            m_softwareVersion = new ByteArrayField( MaxSoftwareVersionLength, this);
            m_processorType = new ByteField(this);
        }
        #endregion

        #region Methods

        public string SoftwareVersion
        {
            get
            {
                ASCIIEncoding ascii = new ASCIIEncoding();
                // All 70 bytes are decoded, so any padding after the version text, such as zero
                // bytes, stays in the returned string; bytes above 127 decode as '?'.
                return ascii.GetString(m_softwareVersion.Value);
            }
        }

        public TvpProcessorType ProcessorType
        {
            // The processor byte is cast to TvpProcessorType without a range check.
            get { return (TvpProcessorType)m_processorType.Value; }
        }

        #endregion
    }

    #endregion
}


namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq {

    /// <summary>
    /// Authentication request that always asks the GetAuthentication command for a Response, for
    /// the given function group, with a final byte argument of 0.
    /// </summary>
    [Serializable]
    public class TvpCommandGetAuthenticationReq : TvpCommandAuthenticationReq {
       #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public TvpCommandGetAuthenticationReq( FunctionGroup functionGroup ) : base(Enums.TvpCommand.GetAuthentication,
                                                                             Enums.AuthenticationType.Response,
                                                                             functionGroup, 
                                                                             (byte)0) {}
        
        /// <summary>
        /// Constructor from Data object
        /// </summary>
        /// <param name="frame"></param>
        public TvpCommandGetAuthenticationReq( Core.Data frame ) : base(frame){}

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandGetAuthenticationReq( byte[] frame, int size   ) : base(frame, size){}

        #endregion
    }

    /// <summary>
    /// Base for licence requests; the payload starts with one command byte, and extraLength
    /// reserves room for whatever a subclass appends.
    /// </summary>
    [Serializable]
    public class TvpCommandLicenseReq : TvpCommandReq {
        // Written from its callers (the licence requests): the licence command and room for the subclass's own bytes.
        protected TvpCommandLicenseReq(TvpCommand command, byte extraLength) : base(TvpCommandReqId.Licensing, 1 + extraLength) {
            // The field must exist before the Command setter writes to it.
            m_command = new ByteField(this);
            Command = command;
        }


        private ByteField m_command;

        #region Constructors
        /// <summary>
        /// Constructor from Data object
        /// </summary>
        /// <param name="frame"></param>
        public TvpCommandLicenseReq( Core.Data frame ) : base( frame ) {
            m_command = new ByteField(this);
        }

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandLicenseReq( byte[] frame, int size ) : base( frame, size ) {
            m_command = new ByteField(this);
        }
        #endregion

        #region Methods

        /// <summary>
        /// The setter is protected, so only licence request subclasses can change the command after
        /// construction.
        /// </summary>
        public TvpCommand Command {
            get { return (TvpCommand)m_command.Value; }
            protected set { m_command.Value = (byte)value; }
        }

        #endregion
    }

    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly; passing extraLength
    /// 0 makes its payload just the command byte.
    /// </summary>
    [Serializable]
    class TvpCommandGetLicenseReq : TvpCommandLicenseReq{

        #region Constructors
        /// <summary>
        /// Default construtor
        /// </summary>
        public TvpCommandGetLicenseReq() : base( Enums.TvpCommand.GetLicense, 0 ) {}

        /// <summary>
        /// Constructor from Data object
        /// </summary>
        /// <param name="frame"></param>
        public TvpCommandGetLicenseReq(Core.Data frame) : base( frame ) {}

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandGetLicenseReq( byte[] frame, int size   ) : base(frame, size){}

        #endregion
    }

    #region Software version Req Frames

    /// <summary>
    /// Software version request whose payload is a single two-byte value.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandGetSoftwareVersionReq : TvpCommandReq
    {
        // Written from its caller (the channel asks the phone's software version).
        public TvpCommandGetSoftwareVersionReq() : base(TvpCommandReqId.GetSoftwareVersion, 2)
        {
            // A payload length of 2 matches the one UShortField created here.
            m_dummy = new UShortField(this);
        }

        /// <summary>
        /// Created by both constructors so that a request decoded from bytes has the same layout as
        /// one built for sending.
        /// </summary>
        private UShortField m_dummy;

        #region Constructors

        public TvpCommandGetSoftwareVersionReq(byte[] frame, int size) : base(frame, size) 
        {
            m_dummy = new UShortField(this);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Unlike most properties here, the setter is public, so callers can change this value
        /// after construction.
        /// </summary>
        public ushort Dummy
        {
            get { return m_dummy.Value; }
            set { m_dummy.Value = value; }
        }

        #endregion
    }

    #endregion

}

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck {

    /// <summary>
    /// Probe mode reply: a two-byte probe id followed by a one-byte mode.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandGetProbeModeAck : TvpCommandAck {
        private UShortField m_probeId;
        private ByteField m_probeMode;

        public TvpCommandGetProbeModeAck( NORRIRA.Core.Data frame ) : base( frame ) {
            // The probe id field is created before the mode field, in both constructors.
            m_probeId = new UShortField(this);
            m_probeMode = new ByteField(this);
        }

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandGetProbeModeAck( byte[] frame, int size   ) : base(frame, size){
            m_probeId = new UShortField(this);
            m_probeMode = new ByteField(this);
        }
        #region Methods

        public TvpProbeMode ProbeMode 
        { 
            // The mode byte is cast to TvpProbeMode with no range check.
            get { return (TvpProbeMode)m_probeMode.Value; } 
        }

        public ushort ProbeId 
        {
            get { return m_probeId.Value; }
        }
        #endregion
    }
}

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq {

    /// <summary>
    /// Probe mode request whose payload is only the two-byte probe id.
    /// </summary>
    [Serializable]
    [CLSCompliant( false )]
    public class TvpCommandGetProbeModeReq : TvpCommandReq {
        // Written from its callers (the TvpProbeId and PhyProbeId constructors): the probe's number.
        public TvpCommandGetProbeModeReq( ushort probeId ) : base( TvpCommandReqId.GetProbeMode, 2 ) {
            // The field is created and then written at once; the length 2 passed to the base
            // matches its size.
            m_probeId = new UShortField( this );
            m_probeId.Value = probeId;
        }


        private UShortField m_probeId;

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="probeId"></param>
        public TvpCommandGetProbeModeReq( TvpProbeId probeId ) : this((ushort)probeId) {}

        /// <summary>
        /// Both enum overloads cast to ushort and chain to the ushort constructor, so every
        /// outgoing probe mode request is built the same way.
        /// </summary>
        public TvpCommandGetProbeModeReq( PhyProbeId probeId) : this( (ushort)probeId) {}

        /// <summary>
        /// Decoding constructor: it only creates the field, and ProbeId then returns the value held
        /// in the frame.
        /// </summary>
        public TvpCommandGetProbeModeReq( Core.Data frame ) : base( frame ) {
            m_probeId = new UShortField(this);
        }

        /// <summary>
        /// Constructor to create Measurement frame from byte array
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        public TvpCommandGetProbeModeReq( byte[] frame, int size   ) : base(frame, size){
            m_probeId = new UShortField(this);
        }

        #endregion

        #region Methods

        public ushort ProbeId {
            get { return m_probeId.Value; }
            // The private setter is not used by the constructors shown, which write
            // m_probeId.Value directly.
            private set { m_probeId.Value = value; }
        }

        #endregion
    }



}
