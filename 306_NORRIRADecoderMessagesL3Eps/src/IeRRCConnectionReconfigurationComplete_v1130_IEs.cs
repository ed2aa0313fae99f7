using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeRRCConnectionReconfigurationComplete_v1130_IEs
    {

        #region Construction

        #endregion


        #region Properties and Fields

        IeAsn1OptionalBitmap _bitmapOfOptionalFlags = null;

        /// <summary>
        /// Contains the value of this field when this field is present or inferred.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _bitmapOfOptionalFlags; }
            internal set { _bitmapOfOptionalFlags = value; }
        }

        /// <summary>
        /// Contains the value of this field when this field is present.
        /// </summary>
        public IeDummyIE OptionalconnEstFailInfoAvailable_r11
        {
            get { return _optionalconnEstFailInfoAvailableR11; }
            internal set { _optionalconnEstFailInfoAvailableR11 = value; }
        }

        IeDummyIE _optionalconnEstFailInfoAvailableR11 = null;

        TagnonCriticalExtension _optionalnonCriticalExtension = null;

        /// <summary>
        /// Contains the value of this field when this field is present or inferred.
        /// </summary>
        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get { return _optionalnonCriticalExtension; }
            internal set { _optionalnonCriticalExtension = value; }
        }

        #endregion


        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFields = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFields.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFields;


            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE local_optionalconnEstFailInfoAvailable_r11 = new IeDummyIE();
                local_optionalconnEstFailInfoAvailable_r11.Decode(frame, cursor, context);

                OptionalconnEstFailInfoAvailable_r11 = local_optionalconnEstFailInfoAvailable_r11;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagnonCriticalExtension locaL_OptionalnonCriticalExtension = new TagnonCriticalExtension();
                locaL_OptionalnonCriticalExtension.Decode(frame, cursor, context);

                OptionalnonCriticalExtension = locaL_OptionalnonCriticalExtension;
            }
        }
        #endregion


        #region Sequence Class
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
        public class TagnonCriticalExtension 
        {

            #region Construction
            public TagnonCriticalExtension()
            {
            }
            #endregion

            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

            }
            #endregion

        }
        #endregion

    }
}
