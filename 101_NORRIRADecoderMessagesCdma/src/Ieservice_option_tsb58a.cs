namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// Defines the "service_option" field for TSB-58-A.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class Ieservice_option_tsb58a
    {
        private byte m_PrioI;
        private byte m_Rev;
        private ushort m_BaseOption;
        private TagINCL_properity_service_option m_OptionalINCL_properity_service_option;

        /// <summary>
        /// Gets the PrioI value.
        /// </summary>
        public byte PrioI
        {
            get
            {
                return m_PrioI;
            }

            internal set
            {
                m_PrioI = value;
            }
        }
        
        /// <summary>
        /// Gets the Rev value.
        /// </summary>
        public byte Rev
        {
            get
            {
                return m_Rev;
            }

            internal set
            {
                m_Rev = value;
            }
        }
        
        /// <summary>
        /// Gets the BaseOption value.
        /// </summary>
        public ushort BaseOption
        {
            get
            {
                return m_BaseOption;
            }

            internal set
            {
                m_BaseOption = value;
            }
        }
        
        /// <summary>
        /// Gets the OptionalINCL_properity_service_option value.
        /// </summary>
        public TagINCL_properity_service_option OptionalINCL_properity_service_option
        {
            get
            {
                return m_OptionalINCL_properity_service_option;
            }

            internal set
            {
                m_OptionalINCL_properity_service_option = value;
            }
        }
        
        /// <inheritdoc />
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PrioI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.Rev = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.BaseOption = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            if (PrioI == 1)
            {
                TagINCL_properity_service_option OptionalINCL_properity_service_option = new TagINCL_properity_service_option();
                OptionalINCL_properity_service_option.Decode(frame, cursor, context);
                this.OptionalINCL_properity_service_option = OptionalINCL_properity_service_option;
            }
        }

        /// <summary>
        /// Defines the TagINCL_properity_service_option type.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagINCL_properity_service_option
        {
            private ushort m_PropOption;
            
            /// <summary>
            /// Gets the PropOption value.
            /// </summary>
            public ushort PropOption
            {
                get
                {
                    return m_PropOption;
                }

                internal set
                {
                    m_PropOption = value;
                }
            }
            
            /// <inheritdoc />
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PropOption = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
