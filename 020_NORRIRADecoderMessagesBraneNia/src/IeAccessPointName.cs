namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    using bus = NORRIRA.Decoder.Messages.BraneNia;
    using Utility = NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAccessPointName
    {
        private System.Byte fld_Length;
        private System.Byte fld_PdnConnectionId;
        private IeAccessPointName.TagAPN fld_OptionalAPN;

        public System.Byte Length
        {
            get { return this.fld_Length; }
            internal set { this.fld_Length = value; }
        }

        public System.Byte PdnConnectionId
        {
            get { return this.fld_PdnConnectionId; }
            internal set { this.fld_PdnConnectionId = value; }
        }

        public IeAccessPointName.TagAPN OptionalAPN
        {
            get { return this.fld_OptionalAPN; }
            internal set { this.fld_OptionalAPN = value; }
        }

        public void Decode(
            DataFrame frame,
            Cursor    cursor,
            DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Push the resulting bit limit
            cursor.PushBitLimit(Length * Constants.BitsPerByte);

            try
            {
                this.PdnConnectionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // parse optional field: APN
                if (Length > 1)
                {
                    TagAPN optionalAPN = new TagAPN();
                    optionalAPN.Decode(frame, cursor, context, this.Length);
                    this.OptionalAPN = optionalAPN;
                }
            }
            finally
            {
                // Pop the pushed bit limit
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAPN
        {
            private IeAsciiString_8bit fld_accessPointName;

            public IeAsciiString_8bit accessPointName
            {
                get { return this.fld_accessPointName; }
                internal set { this.fld_accessPointName = value; }
            }

            public void Decode(
                DataFrame frame,
                Cursor    cursor,
                DecoderContext context,
                System.Byte Length)
            {
                IeAsciiString_8bit name = new IeAsciiString_8bit();
                name.Decode(frame, cursor, context, (System.UInt16)(System.Byte)(Length - 1));
                this.accessPointName = name;
            }
        }
    }
}
