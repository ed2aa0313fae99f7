namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacRarSubHeader
    {
        
        private byte m_extensionField;
        
        private byte m_typeField;
        
        private System.Nullable<byte> m_optionalBackoffIndicator;
        
        private System.Nullable<byte> m_optionalRapid;
        
        public byte ExtensionField
        {
            get {
                return this.m_extensionField;
            }
            internal set {
                this.m_extensionField = value;
            }
        }
        
        public byte TypeField
        {
            get {
                return this.m_typeField;
            }
            internal set {
                this.m_typeField = value;
            }
        }
        
        public System.Nullable<byte> OptionalBackoffIndicator
        {
            get {
                return this.m_optionalBackoffIndicator;
            }
            internal set {
                this.m_optionalBackoffIndicator = value;
            }
        }
        
        public System.Nullable<byte> OptionalRapid
        {
            get {
                return this.m_optionalRapid;
            }
            internal set {
                this.m_optionalRapid = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            System.Int32 LocalVar0 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.ExtensionField = ((byte)(LocalVar0));
            LocalVar0 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.TypeField = ((byte)(LocalVar0));
            if ((this.TypeField == 0))
            {
                cursor.Move(2);
                this.OptionalBackoffIndicator = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))));
                return;
            }
            this.OptionalRapid = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6))));
        }
        
        public IeMacRarSubHeader()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacRarHeader
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeMacRarSubHeader> m_macRarSubHeaders;
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMacRarSubHeader> MacRarSubHeaders
        {
            get {
                if ((this.m_macRarSubHeaders == null))
                {
                    this.m_macRarSubHeaders = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacRarSubHeader>(new System.Collections.Generic.List<IeMacRarSubHeader>());
                }
                return this.m_macRarSubHeaders;
            }
            internal set {
                this.m_macRarSubHeaders = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            System.Collections.Generic.List<IeMacRarSubHeader> LocalVar0 = new System.Collections.Generic.List<IeMacRarSubHeader>();
            IeMacRarSubHeader LocalVar1 = new IeMacRarSubHeader();
            LocalVar1.Decode(frame, cursor, context);
            for (; (LocalVar1.ExtensionField == 1); LocalVar1.Decode(frame, cursor, context))
            {
                LocalVar0.Add(LocalVar1);
                LocalVar1 = new IeMacRarSubHeader();
            }
            LocalVar0.Add(LocalVar1);
            this.m_macRarSubHeaders = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacRarSubHeader>(LocalVar0);
        }
        
        public IeMacRarHeader()
        {
        }
    }
}
