namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    /// <summary>Table 10.5.2.28a Power Command and Access Type</summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IePowerCommandAndAccessType
    {
        /// <summary>Power Command and Access Type: Access Type Control</summary>
        public byte accessTypeControl
        {
            get;
            internal set;
        }

        /// <summary>Power Command and Access Type: POW</summary>
        public IePowerCommand_Common pow
        {
            get;
            internal set;
        }

        /// <summary>To decode tag IePowerCommandAndAccessType</summary>
        /// <param name="frame">value</param>
        /// <param name="cursor">value</param>
        /// <param name="context">value</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.accessTypeControl = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            IePowerCommand_Common IePowerCommand_CommonNew = new IePowerCommand_Common();
            IePowerCommand_CommonNew.Decode(frame, cursor, context);
            this.pow = IePowerCommand_CommonNew;
        }
    }
}
