/*
 * Defines the frame for an authentication request. Its payload is a command byte, an
 * authentication type byte, a length byte and a four-byte function group holding the group's enum
 * name in ASCII. The protected constructor builds an outgoing request and fills all four fields
 * from its arguments. The two public constructors wrap an existing frame and only create the
 * fields for reading. All three constructors create the same four fields in the same order, and
 * every setter is private, so values are fixed at construction.
 */
using System;
using System.Text;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    /// <summary>
    /// Request Command for application.system.Authentication
    /// </summary>
    [Serializable]
    public class TvpCommandAuthenticationReq : TvpCommandReq
    {
        // Written from its callers (the get and set authentication requests): the command, the authentication type, the
        // function group and room for the subclass's own bytes after it. Guesses: the (old) authentication request, whose
        // length counts the function group and those bytes.
        protected TvpCommandAuthenticationReq(TvpCommand command, AuthenticationType authenticationType, FunctionGroup functionGroup, byte extraLength)
            : base(TvpCommandReqId.AuthenticationOld, 3 + 4 + extraLength)
        {
            m_command = new ByteField(this);
            m_authenticationType = new ByteField(this);
            m_authLength = new ByteField(this);
            m_functionGroup = new ByteArrayField(4, this);
            Command = command;
            AuthenticationType = authenticationType;
            // AuthLength counts the function group and the subclass bytes, while the size passed
            // to the base also counts the three single-byte fields. For example, extraLength 2
            // gives a size of 9 and an AuthLength of 6. The byte cast keeps AuthLength exact only
            // for extraLength up to 251.
            AuthLength = (byte)(4 + extraLength);
            // The function group is set last; if its name does not fit in four bytes, those bytes
            // are left as they are.
            FunctionGroup = functionGroup;
        }

        private ByteField m_command;
        private ByteField m_authenticationType;
        private ByteField m_authLength;
        private ByteArrayField m_functionGroup;

        /// <summary>
        /// Constructor
        /// </summary>
        public TvpCommandAuthenticationReq(Core.Data frame)
            : base(frame)
        {
            m_command = new ByteField(this);
            m_authenticationType = new ByteField(this);
            m_authLength = new ByteField(this);
            m_functionGroup = new ByteArrayField(4, this);
        }

        /// <summary>
        /// This constructor is needed for serialization.
        /// </summary>
        public TvpCommandAuthenticationReq(byte[] frame, int size)
            : base(frame, size)
        {
            m_command = new ByteField(this);
            m_authenticationType = new ByteField(this);
            m_authLength = new ByteField(this);
            m_functionGroup = new ByteArrayField(4, this);
        }

        /// <summary>
        /// Security Command identifier.
        /// </summary>
        public TvpCommand Command
        {
            // The raw byte is cast to the enum without a range check, so an undefined value comes
            // back as that number.
            get { return (TvpCommand)m_command.Value; }
            private set { m_command.Value = (byte)value; }
        }

        /// <summary>
        /// The authentication type.
        /// </summary>
        public AuthenticationType AuthenticationType
        {
            get { return (AuthenticationType)m_authenticationType.Value; }
            private set { m_authenticationType.Value = (byte)value; }
        }

        /// <summary>
        /// The length of function group field.
        /// </summary>
        public byte AuthLength
        {
            get { return m_authLength.Value; }
            private set { m_authLength.Value = value; }
        }

        /// <summary>
        /// The function group access is requested for.
        /// </summary>
        public FunctionGroup FunctionGroup
        {
            private set
            {
                // Nothing is written for UnknownFunctionGroup, or for a name whose ASCII bytes
                // outnumber the field's length of four.
                if (value != FunctionGroup.UnknownFunctionGroup)
                {
                    System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                    byte[] fg = enc.GetBytes(Enum.GetName(typeof(FunctionGroup), value));
                    if (fg.Length <= m_functionGroup.Length)
                    {
                        m_functionGroup.Value = fg;
                    }
                }
            }
            get
            {
                FunctionGroup fg = FunctionGroup.UnknownFunctionGroup;
                if (m_functionGroup != null)
                {
                    System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                    // All four bytes are decoded as ASCII, and Enum.Parse matches the whole string
                    // case-sensitively against the enum names.
                    string str = enc.GetString(m_functionGroup.Value);
                    // A string that names no member makes Enum.Parse throw; both catches only
                    // trace it, and the getter then returns UnknownFunctionGroup.
                    try
                    {
                        fg = (FunctionGroup)Enum.Parse(typeof(FunctionGroup), str);
                    }
                    catch (ArgumentNullException ex)
                    {
                        Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, Core.Trace.TraceEventType.Critical, 
                            "The value {0} is not part of the emun FunctionGroup. Check the content of the defined TvpCommandAuthenticationReq message!", str, ex.ToString());

                    }
                    catch (ArgumentException ex)
                    {
                        Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, Core.Trace.TraceEventType.Critical, 
                            "The value {0} is not part of the emun FunctionGroup. Check the content of the defined TvpCommandAuthenticationReq message!", str, ex.ToString());
                    }
                }
                return fg;
            }
        }
    }
}
