using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Information Element: IeCdmaLayer2_AuthenticationFields_UL
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCdmaLayer2_AuthenticationFields_UL
    {

        #region Fields

        private Byte auth_mode;

        private IeCdmaLayer2_AuthenticationFields_UL.TagAUTH optionalAUTH;

        #endregion

        #region Properties

        public Byte AUTH_MODE
        {
            get { return this.auth_mode; }
            internal set { this.auth_mode = value; }
        }

        public IeCdmaLayer2_AuthenticationFields_UL.TagAUTH OptionalAUTH
        {
            get { return this.optionalAUTH; }
            internal set { this.optionalAUTH = value; }
        }

        #endregion

        #region Decode method

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Get AUTH_MODE (Spec. 7.7.3.5.1)
            this.AUTH_MODE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            if (this.AUTH_MODE == 1)
            {
                // Get TagAUTH (Optional TLV element) (Spec. 7.7.3.5.2)
                IeCdmaLayer2_AuthenticationFields_UL.TagAUTH tagAUTH = new IeCdmaLayer2_AuthenticationFields_UL.TagAUTH();

                tagAUTH.Decode(frame, cursor, context);

                this.OptionalAUTH = tagAUTH;
            }
        }

        #endregion

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagAUTH
        {
            #region Fields

            private UInt32 authr;

            private Byte randc;

            private Byte count;

            #endregion

            #region Properties

            public UInt32 AUTHR
            {
                get { return this.authr; }
                internal set { this.authr = value; }
            }

            public Byte RANDC
            {
                get { return this.randc; }
                internal set { this.randc = value; }
            }

            public Byte COUNT
            {
                get { return this.count; }
                internal set { this.count = value; }
            }

            #endregion

            #region Decode method

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Get AUTHR (Spec. 7.7.3.5.2.1)
                this.AUTHR = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18);

                // Get RANDC (Spec. 7.7.3.5.2.2)
                this.RANDC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // Get COUNT (Spec. 7.7.3.5.2.3)
                this.COUNT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }

            #endregion
        }

    }
}
