namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Cdma;
    
    #region PEB Data Model
    
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePilotGroupID
    {
        /// <summary>
        /// PilotGroupIDIncluded
        /// Flag that indicates if value range element group is included.
        /// </summary>
        private byte pilotGroupIDIncluded;
        /// <summary>PilotGroupIDIncluded</summary>
        public byte PilotGroupIDIncluded
        {
            get
            {
                return this.pilotGroupIDIncluded;
            }
            internal set
            {
                this.pilotGroupIDIncluded = value;
            }
        }
        /// <summary>
        /// INCL_PilotGroupIDIncluded
        /// Tag name INCL_PilotGroupIDIncluded.
        /// Included if PilotGroupIDIncluded is 1.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_PilotGroupIDIncluded
        {
            /// <summary>
            /// PilotGroup
            /// The pilot group.
            /// </summary>
            private byte pilotGroup;
            /// <summary>PilotGroup</summary>
            public byte PilotGroup
            {
                get
                {
                    return this.pilotGroup;
                }
                internal set
                {
                    this.pilotGroup = value;
                }
            }
            /// <summary>
            /// Decode
            /// Decode PEB object from DataFrame
            /// </summary>
            /// <param name="frame">Frame to decode.</param>
            /// <param name="cursor">Cursor start current position in frame.</param>
            /// <param name="context">Decoder context.</param>
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.PilotGroup = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        /// <summary>Optional tag INCL_PilotGroupIDIncluded</summary>
        private TagINCL_PilotGroupIDIncluded optionalINCL_PilotGroupIDIncluded;
        /// <summary>Tag INCL_PilotGroupIDIncluded</summary>
        public TagINCL_PilotGroupIDIncluded OptionalINCL_PilotGroupIDIncluded
        {
            get
            {
                return this.optionalINCL_PilotGroupIDIncluded;
            }
            internal set
            {
                this.optionalINCL_PilotGroupIDIncluded = value;
            }
        }
        /// <summary>
        /// Decode
        /// Decode PEB object from DataFrame
        /// </summary>
        /// <param name="frame">Frame to decode.</param>
        /// <param name="cursor">Cursor start current position in frame.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.PilotGroupIDIncluded = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.PilotGroupIDIncluded == 1)
            {
                TagINCL_PilotGroupIDIncluded item = new TagINCL_PilotGroupIDIncluded();
                item.Decode(frame, cursor, context);
                this.OptionalINCL_PilotGroupIDIncluded = item;
            }
        }
    }
    
    #endregion
}
