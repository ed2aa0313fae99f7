using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Information Element: IeCdmaLayer2_AddressingFields_UL
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCdmaLayer2_AddressingFields_UL
    {

        #region Fields

        private Byte msid_type;

        private Byte msid_len;

        private IeCdmaLayer2_AddressingFields_UL.TagADDR optionalADDR;

        #endregion

        #region Properties

        public Byte MSID_TYPE
        {
            get { return this.msid_type; }
            internal set { this.msid_type = value; }
        }

        public Byte MSID_LEN
        {
            get { return this.msid_len; }
            internal set { this.msid_len = value; }
        }

        public IeCdmaLayer2_AddressingFields_UL.TagADDR OptionalADDR
        {
            get { return this.optionalADDR; }
            internal set { this.optionalADDR = value; }
        }

        #endregion

        #region Decode method

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Get MSID_TYPE (Spec. 7.7.3.4.1)
            this.MSID_TYPE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            // Get MSID_LEN (Spec. 7.7.3.4.1)
            this.MSID_LEN = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            // Conditional(MSID_LEN > 0)
            if (this.MSID_LEN > 0)
            {
                // Get TagADDR (Optional TLV element) (Spec. 7.7.3.4.2)
                IeCdmaLayer2_AddressingFields_UL.TagADDR tagADDR = new IeCdmaLayer2_AddressingFields_UL.TagADDR();

                tagADDR.Decode(frame, cursor, context, this.MSID_LEN, this.MSID_TYPE);

                this.OptionalADDR = tagADDR;
            }
        }

        #endregion

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagADDR
        {
            #region Fields

            private IeCdmaLayer2Address_UL m_address;

            #endregion

            #region Properties

            public IeCdmaLayer2Address_UL address
            {
                get
                {
                    return this.m_address;
                }
                internal set
                {
                    this.m_address = value;
                }
            }

            #endregion

            #region Decode method

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte MSID_LEN, Byte MSID_TYPE)
            {
                // Limit Cursor to LEN field
                cursor.PushBitLimit(8 * MSID_LEN);
                try
                {
                    // Get IeCdmaLayer2Address_UL (Spec. 7.7.3.4.2.1)
                    IeCdmaLayer2Address_UL iEcdmaLayer2Address_UL = new IeCdmaLayer2Address_UL();
                    iEcdmaLayer2Address_UL.Decode(frame, cursor, context, MSID_TYPE);
                    this.address = iEcdmaLayer2Address_UL;

                }
                finally
                {
                    // Restore original Cursor
                    cursor.PopBitLimit();
                }
            }

            #endregion
        }

    }
}
