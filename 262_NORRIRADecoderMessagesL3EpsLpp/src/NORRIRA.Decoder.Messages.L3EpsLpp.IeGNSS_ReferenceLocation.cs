using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3EpsLpp{
    [Serializable()]
    [GeneratedCode( "EMPSL" , "2.0 (C#.NET)" )]
    public class IeGNSS_ReferenceLocation{
        private byte m_ellipsis;
        private IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid m_threeDlocation;
        private TagExtension m_optionalExtension;
        public byte ellipsis{
            get{
                return m_ellipsis;
            }
            internal set{
                m_ellipsis=value;
            }
        }
        public IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid threeDlocation{
            get{
                return m_threeDlocation;
            }
            internal set{
                m_threeDlocation=value;
            }
        }
        public TagExtension OptionalExtension{
            get{
                return m_optionalExtension;
            }
            internal set{
                m_optionalExtension=value;
            }
        }
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context){
            ellipsis=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
            IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid location=new IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid();
            location.Decode(frame,cursor,context);
            threeDlocation=location;
            if(ellipsis==1){
                TagExtension extension=new TagExtension();
                extension.Decode(frame,cursor,context);
                OptionalExtension=extension;
            }
        }
        public IeGNSS_ReferenceLocation(){
        }
        [Serializable()]
        [GeneratedCode( "EMPSL" , "2.0 (C#.NET)" )]
        public class TagExtension{
            private IeAsn1NormallySmallNonNegativeWholeNumber m_bitmapLength;
            private IeAsn1OptionalBitmap m_bitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition m_unknownExtensionAddition;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength{
                get{
                    return m_bitmapLength;
                }
                internal set{
                    m_bitmapLength=value;
                }
            }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension{
                get{
                    return m_bitmapOfOptionalFlagsExtension;
                }
                internal set{
                    m_bitmapOfOptionalFlagsExtension=value;
                }
            }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition{
                get{
                    return m_unknownExtensionAddition;
                }
                internal set{
                    m_unknownExtensionAddition=value;
                }
            }
            public void Decode(DataFrame frame,Cursor cursor,DecoderContext context){
                IeAsn1NormallySmallNonNegativeWholeNumber length=new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame,cursor,context);
                BitmapLength=length;
                IeAsn1OptionalBitmap bitmap=new IeAsn1OptionalBitmap();
                bitmap.Decode(frame,cursor,context,BitmapLength.Value+1);
                BitmapOfOptionalFlagsExtension=bitmap;
                IeAsn1PerUnknownExtensionAddition addition=new IeAsn1PerUnknownExtensionAddition();
                addition.Decode(frame,cursor,context,BitmapOfOptionalFlagsExtension,0);
                UnknownExtensionAddition=addition;
            }
            public TagExtension(){
            }
        }
    }
}
