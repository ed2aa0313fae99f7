namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacSchSubHeader
    {
        
        private byte m_extensionField;
        
        private byte m_lcid;
        
        private byte m_format;
        
        private System.Nullable<byte> m_optionalLength;
        
        private System.Nullable<ushort> m_optionalLongLength;
        
        public byte ExtensionField
        {
            get {
                return this.m_extensionField;
            }
            internal set {
                this.m_extensionField = value;
            }
        }
        
        public byte LCID
        {
            get {
                return this.m_lcid;
            }
            internal set {
                this.m_lcid = value;
            }
        }
        
        public byte Format
        {
            get {
                return this.m_format;
            }
            internal set {
                this.m_format = value;
            }
        }
        
        public System.Nullable<byte> OptionalLength
        {
            get {
                return this.m_optionalLength;
            }
            internal set {
                this.m_optionalLength = value;
            }
        }
        
        public System.Nullable<ushort> OptionalLongLength
        {
            get {
                return this.m_optionalLongLength;
            }
            internal set {
                this.m_optionalLongLength = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            cursor.Move(2);
            System.Int32 LocalVar0 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.ExtensionField = ((byte)(LocalVar0));
            LocalVar0 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            this.LCID = ((byte)(LocalVar0));
            if ((this.ExtensionField == 0) || (this.LCID >= 26))
            {
                return;
            }
            LocalVar0 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.Format = ((byte)(LocalVar0));
            if ((this.Format != 0))
            {
                this.OptionalLongLength = new System.Nullable<ushort>(((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15))));
            }
            else
            {
                this.OptionalLength = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7))));
            }
        }
        
        public IeMacSchSubHeader()
        {
        }
    }
}
