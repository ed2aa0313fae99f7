namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Information Element "ExtendedDisplay"
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeExtendedDisplay 
    {
        /// <summary>
        /// Field "EXT_DISPLAY_IND"
        /// </summary>
        public byte EXT_DISPLAY_IND
        {
            get { return this.m_eXT_DISPLAY_IND; }
            internal set 
            {
                this.m_eXT_DISPLAY_IND = value;
                if (value > 1)
                    NORRIRA.Core.Diagnostics.SilentLogger.LogError("Field value of 'EXT_DISPLAY_IND' is outside maximum range [" + "0..1" + "]!");
            }
        }
        private byte m_eXT_DISPLAY_IND;
        
        /// <summary>
        /// Field "DISPLAY_TYPE"
        /// </summary>
        public byte DISPLAY_TYPE
        {
            get { return this.m_dISPLAY_TYPE; }
            internal set { this.m_dISPLAY_TYPE = value; }
        }
        private byte m_dISPLAY_TYPE;
        
        /// <summary>
        /// Field "Contents"
        /// </summary>
        public ReadOnlyCollection<ContentsElement> Contents
        {
            get 
            {
                if (this.m_contents == null)
                    this.m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                return this.m_contents; 
            }
            internal set { this.m_contents = value; }
        }
        private ReadOnlyCollection<ContentsElement> m_contents;
        
        /// <summary>
        /// Decode from bitstream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Read EXT_DISPLAY_IND
            this.EXT_DISPLAY_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            // Read DISPLAY_TYPE
            this.DISPLAY_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            
            // Repeat contents-array
            List<ContentsElement> arrayContents = new List<ContentsElement>(64);
            int __index0 = 0;
            while (__index0 < 64 && cursor.BitsLeft >= 16)
            {
                ContentsElement arrayElementContents = new ContentsElement();
                arrayElementContents.Decode(frame, cursor, context);
                arrayContents.Add(arrayElementContents);
                __index0 += 1;
            }
            this.Contents = new ReadOnlyCollection<ContentsElement>(arrayContents);
        }

        
        /// <summary>
        /// Information Element "ContentsElement"
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement 
        {
            /// <summary>
            /// Field "DISPLAY_TAG"
            /// </summary>
            public byte DISPLAY_TAG
            {
                get { return this.m_dISPLAY_TAG; }
                internal set { this.m_dISPLAY_TAG = value; }
            }
            private byte m_dISPLAY_TAG;
            
            /// <summary>
            /// Field "DISPLAY_LEN"
            /// </summary>
            public byte DISPLAY_LEN
            {
                get { return this.m_dISPLAY_LEN; }
                internal set { this.m_dISPLAY_LEN = value; }
            }
            private byte m_dISPLAY_LEN;
            
            /// <summary>
            /// Field "OptionalDisplayText"
            /// </summary>
            public IeAsciiString_8bit OptionalDisplayText
            {
                get { return this.m_displayText; }
                internal set { this.m_displayText = value; }
            }
            private IeAsciiString_8bit m_displayText;
            
            /// <summary>
            /// Decode from bitstream
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Read DISPLAY_TAG
                this.DISPLAY_TAG = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                // Read DISPLAY_LEN
                this.DISPLAY_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                // Optional IeDisplayText
                if (!(this.DISPLAY_TAG == 128 || this.DISPLAY_TAG == 129))
                {
                    IeAsciiString_8bit optionalDisplayText = new IeAsciiString_8bit();
                    optionalDisplayText.Decode(frame, cursor, context, (ushort)this.DISPLAY_LEN);
                    this.OptionalDisplayText = optionalDisplayText;
                }
            }
        }
    }
}
