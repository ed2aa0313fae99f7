using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;




namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_AddOrbitModels
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}

        public IeNavModel_NAVKeplerianSet OptionalnavKeplerianSet {get; internal set;}

        public IeNavModel_CNAVKeplerianSet OptionalcnavKeplerianSet {get; internal set;}

        public IeNavModel_GLONASSecef OptionalglonassECEF {get; internal set;}

        public IeNavModel_SBASecef OptionalsbasECEF {get; internal set;}

        #endregion //Properties

        #region Functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);

            this.BitmapOfOptionalFlags = _tempBitmapOfOptionalFlags;


            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

            IeNavModel_NAVKeplerianSet __tempOptionalnavKeplerianSet = new IeNavModel_NAVKeplerianSet();
            __tempOptionalnavKeplerianSet.Decode(frame, cursor, context);
            this.OptionalnavKeplerianSet = __tempOptionalnavKeplerianSet;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {

            IeNavModel_CNAVKeplerianSet __tempOptionalcnavKeplerianSet = new IeNavModel_CNAVKeplerianSet();
            __tempOptionalcnavKeplerianSet.Decode(frame, cursor, context);
            this.OptionalcnavKeplerianSet = __tempOptionalcnavKeplerianSet;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {

            IeNavModel_GLONASSecef __tempOptionalglonassECEF = new IeNavModel_GLONASSecef();
            __tempOptionalglonassECEF.Decode(frame, cursor, context);
            this.OptionalglonassECEF = __tempOptionalglonassECEF;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {

            IeNavModel_SBASecef __tempOptionalsbasECEF = new IeNavModel_SBASecef();
            __tempOptionalsbasECEF.Decode(frame, cursor, context);
            this.OptionalsbasECEF = __tempOptionalsbasECEF;
            }
        }//Decode

        #endregion //Functions
    }
}
