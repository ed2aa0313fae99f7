using System;
using System.Text;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeProvideAssistanceData_r9_IEs
    {
        private byte ellipsisValue;
        public byte ellipsis
        {
            get { return ellipsisValue; }
            internal set { ellipsisValue = value; }
        }
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return bitmapOfOptionalFlags; }
            internal set { bitmapOfOptionalFlags = value; }
        }
        private IeCommonIEsProvideAssistanceData optionalCommonIEs;
        public IeCommonIEsProvideAssistanceData OptionalcommonIEsProvideAssistanceData
        {
            get { return optionalCommonIEs; }
            internal set { optionalCommonIEs = value; }
        }
        private IeA_GNSS_ProvideAssistanceData optionalAGnss;
        public IeA_GNSS_ProvideAssistanceData Optionala_gnss_ProvideAssistanceData
        {
            get { return optionalAGnss; }
            internal set { optionalAGnss = value; }
        }
        private IeOTDOA_ProvideAssistanceData optionalOtdoa;
        public IeOTDOA_ProvideAssistanceData Optionalotdoa_ProvideAssistanceData
        {
            get { return optionalOtdoa; }
            internal set { optionalOtdoa = value; }
        }
        private IeEPDU_Sequence optionalEpdu;
        public IeEPDU_Sequence Optionalepdu_Provide_Assistance_Data
        {
            get { return optionalEpdu; }
            internal set { optionalEpdu = value; }
        }
        private TagExtension optionalExtension;
        public TagExtension OptionalExtension
        {
            get { return optionalExtension; }
            internal set { optionalExtension = value; }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap bitmap=new IeAsn1OptionalBitmap(); bitmap.Decode(frame,cursor,context,4);
                BitmapOfOptionalFlags = bitmap;
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeCommonIEsProvideAssistanceData commonIEs=new IeCommonIEsProvideAssistanceData(); commonIEs.Decode(frame,cursor,context);
                OptionalcommonIEsProvideAssistanceData = commonIEs; 
                
}
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeA_GNSS_ProvideAssistanceData aGnss=new IeA_GNSS_ProvideAssistanceData(); aGnss.Decode(frame,cursor,context);
                Optionala_gnss_ProvideAssistanceData = aGnss; 
                
}
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeOTDOA_ProvideAssistanceData otdoa=new IeOTDOA_ProvideAssistanceData(); otdoa.Decode(frame,cursor,context);
                Optionalotdoa_ProvideAssistanceData = otdoa; 
                
}
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeEPDU_Sequence epdu=new IeEPDU_Sequence(); epdu.Decode(frame,cursor,context);
                Optionalepdu_Provide_Assistance_Data = epdu; 
                
}
            if(ellipsis == 1) {
    TagExtension extension=new TagExtension(); extension.Decode(frame,cursor,context);
                OptionalExtension = extension; 
            
}
                        
        }
        public IeProvideAssistanceData_r9_IEs()
        {
            
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return bitmapLength; }
                internal set { bitmapLength = value; }
            }
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return bitmapOfOptionalFlagsExtension; }
                internal set { bitmapOfOptionalFlagsExtension = value; }
            }
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return unknownExtensionAddition; }
                internal set { unknownExtensionAddition = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber length=new IeAsn1NormallySmallNonNegativeWholeNumber(); length.Decode(frame,cursor,context);
                    BitmapLength = length;
            {
            IeAsn1OptionalBitmap extensionBitmap=new IeAsn1OptionalBitmap(); extensionBitmap.Decode(frame,cursor,context,BitmapLength.Value + 1);
            {
                BitmapOfOptionalFlagsExtension = extensionBitmap;
            }
            IeAsn1PerUnknownExtensionAddition addition=new IeAsn1PerUnknownExtensionAddition(); 
            
            addition.Decode(frame,cursor,context,BitmapOfOptionalFlagsExtension, 0);
            
                UnknownExtensionAddition = addition;
            }
                        
        }
            public TagExtension()
            {
                
            }
        }
    }
}
