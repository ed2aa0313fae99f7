#region using

using System;
using System.Text;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    [Serializable]
    public class TvpCommandSetLicenseReq : TvpCommandLicenseReq
    {
        // Written from its caller (the two-argument constructor): the licence type, the function group and the licence key 2
        // value, if any (guess: the generic set command; the length counts the function group and the value).
        public TvpCommandSetLicenseReq(LicenseType licenseType, FunctionGroup functionGroup, byte[] lk2Value)
            : base(TvpCommand.SetGeneric, (byte)(2 + 4 + (lk2Value == null ? 0 : lk2Value.Length)))
        {
            this.m_licenseType = new ByteField(this);
            this.m_licenseLength = new ByteField(this);
            this.m_functionGroup = new ByteArrayField(4, this);
            this.m_lk2Value = new ByteArrayField(lk2Value == null ? 0 : lk2Value.Length, this);
            LicenseType = licenseType;
            LicenseLength = (byte)(4 + (lk2Value == null ? 0 : lk2Value.Length));
            FunctionGroup = functionGroup;
            if (lk2Value != null)
            {
                this.m_lk2Value.Value = lk2Value;
            }
        }

        private ByteField m_licenseType;
        private ByteField m_licenseLength;
        private ByteArrayField m_functionGroup;
        private ByteArrayField m_lk2Value; 

        #region Constructors

        public TvpCommandSetLicenseReq(LicenseType licenseType, FunctionGroup functionGroup)
            : this(licenseType, functionGroup, null)
        {
        }
        
        public TvpCommandSetLicenseReq(Data frame)
            : base(frame)
        {
            this.m_licenseType = new ByteField(this);
            this.m_licenseLength = new ByteField(this);
            this.m_functionGroup = new ByteArrayField(4, this);
            this.m_lk2Value = new ByteArrayField(this.LicenseLength - 4, this);
        } // End of public TvpCommandSetLicenseReq(Data frame)

        public TvpCommandSetLicenseReq(byte[] frame, int size)
            : base(frame, size)
        {
            this.m_licenseType = new ByteField(this);
            this.m_licenseLength = new ByteField(this);
            this.m_functionGroup = new ByteArrayField(4, this);
            this.m_lk2Value = new ByteArrayField(this.LicenseLength - 4, this);
        } // End of public TvpCommandSetLicenseReq(byte[] frame, int size)

        #endregion Constructors

        #region Functions

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the LicenseType
        /// </summary>
        public LicenseType LicenseType 
        {
            get
            {
                return (LicenseType)this.m_licenseType.Value;
            } // End of get
            private set
            {
                this.m_licenseType.Value = (byte)value;
            }
        } // End of public LicenseType LicenseType

        /// <summary>
        /// Gets or sets the LicenseLength
        /// </summary>
        public byte LicenseLength
        {
            get
            {
                return this.m_licenseLength.Value;
            }
            private set 
            {
                this.m_licenseLength.Value = value;
            }
        } // End of public byte LicenseLength

        /// <summary>
        /// Gets or sets the function group.
        /// </summary>
        public FunctionGroup FunctionGroup 
        {
            get
            {
                FunctionGroup functionGroup = FunctionGroup.UnknownFunctionGroup;
                if (this.m_functionGroup != null)
                {
                    ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                    string functionGroupString = asciiEncoding.GetString(this.m_functionGroup.Value);
                    try
                    {
                        functionGroup = (FunctionGroup)Enum.Parse(typeof(FunctionGroup), functionGroupString);
                    } // End of try
                    catch (ArgumentNullException e)
                    {
                        Tracer.Write(TraceCategory.Error | TraceCategory.Debug, TraceEventType.Error, "'{0}' could not be translated to NORRIRA.Equipment.MIVOTO.TVP.Enums.FunctionGroup Error: {1}", functionGroupString, e.ToString());
                    } // End of catch ArgumentNullException e
                    catch (ArgumentException e)
                    {
                        Tracer.Write(TraceCategory.Error | TraceCategory.Debug, TraceEventType.Error, "'{0}' could not be translated to NORRIRA.Equipment.MIVOTO.TVP.Enums.FunctionGroup Error: {1}", functionGroupString, e.ToString());
                    } // End of catch ArgumentException e
                } // End of if.
                return functionGroup;
            } // End of get
            private set
            {
                if (value != FunctionGroup.UnknownFunctionGroup)
                {
                    ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                    byte[] functionGroupByteArray = asciiEncoding.GetBytes(Enum.GetName(typeof(FunctionGroup), value));
                    if (functionGroupByteArray.Length <= this.m_functionGroup.Length)
                    {
                        this.m_functionGroup.Value = functionGroupByteArray; 
                    } // End of if (functionGroupByteArray.Length <= this.m_functionGroup.Length)
                } // End of if (value != FunctionGroup.UnknownFunctionGroup)
            } // End of set
        } // End of public FunctionGroup FunctionGroup

        /// <summary>
        /// Gets or sets the LK2 value
        /// </summary>
        public virtual byte[] LK2
        {
            get
            {
                if (this.m_lk2Value.Length > 0)
                {
                    return this.m_lk2Value.Value;
                } // End of if.
                else
                {
                    return null;
                } // End of else.
            } // End of get
            private set
            {
                if (value.Length <= this.m_lk2Value.Length)
                {
                    this.m_lk2Value.Value = value;
                } // End of if.
            }
        } // End of public byte[] LK2

        #endregion Properties
    } // End of class TvpCommandSetLicenseReq
} // End of namespace
