using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public partial class IeMeasResultUTRA
    {
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private byte   m__choice_2;
        private IePhysCellIdUTRA_FDD m_Optionalfdd;
        private IePhysCellIdUTRA_TDD m_Optionaltdd;
        private IeMeasResultUTRA.Tagcgi_Info m_Optionalcgi_Info;
        private byte   m_ellipsis;
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsmeasResult;
        private Nullable<sbyte>  m_Optionalutra_RSCP;
        private Nullable<byte>  m_Optionalutra_EcN0;
        private IeMeasResultUTRA.TagExtension m_OptionalExtension;
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get { return m_BitmapOfOptionalFlags; } internal set { m_BitmapOfOptionalFlags = value; }}
        public byte _choice_2 {get { return m__choice_2; } internal set { m__choice_2 = value; }}
        public IePhysCellIdUTRA_FDD Optionalfdd {get { return m_Optionalfdd; } internal set { m_Optionalfdd = value; }}
        public IePhysCellIdUTRA_TDD Optionaltdd {get { return m_Optionaltdd; } internal set { m_Optionaltdd = value; }}
        public IeMeasResultUTRA.Tagcgi_Info Optionalcgi_Info {get { return m_Optionalcgi_Info; } internal set { m_Optionalcgi_Info = value; }}
        public byte ellipsis {get { return m_ellipsis; } internal set { m_ellipsis = value; }}
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsmeasResult {get { return m_BitmapOfOptionalFlagsmeasResult; } internal set { m_BitmapOfOptionalFlagsmeasResult = value; }}
        public Nullable<sbyte> Optionalutra_RSCP {get { return m_Optionalutra_RSCP; } internal set { m_Optionalutra_RSCP = value; }}
        public Nullable<byte> Optionalutra_EcN0 {get { return m_Optionalutra_EcN0; } internal set { m_Optionalutra_EcN0 = value; }}
        public IeMeasResultUTRA.TagExtension OptionalExtension {get { return m_OptionalExtension; } internal set { m_OptionalExtension = value; }}
        
        public void Decode(DataFrame frame,
                           Cursor cursor,
                           DecoderContext context)
        {
            IeAsn1OptionalBitmap parsedValuePrefix0 = new IeAsn1OptionalBitmap();
            parsedValuePrefix0.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = parsedValuePrefix0;
            
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {case 0:
                IePhysCellIdUTRA_FDD parsedValuePrefix1 = new IePhysCellIdUTRA_FDD();
                parsedValuePrefix1.Decode(frame, cursor, context);
                Optionalfdd = parsedValuePrefix1;
                break;
            case 1:
                IePhysCellIdUTRA_TDD parsedValuePrefix2 = new IePhysCellIdUTRA_TDD();
                parsedValuePrefix2.Decode(frame, cursor, context);
                Optionaltdd = parsedValuePrefix2;
                break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {IeMeasResultUTRA.Tagcgi_Info parsedValuePrefix3 = new IeMeasResultUTRA.Tagcgi_Info();
                parsedValuePrefix3.Decode(frame, cursor, context);
                Optionalcgi_Info = parsedValuePrefix3;
            }
            
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap parsedValuePrefix4 = new IeAsn1OptionalBitmap();
            parsedValuePrefix4.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlagsmeasResult = parsedValuePrefix4;
            if (BitmapOfOptionalFlagsmeasResult.BitFlagIsValidAndEnabled(0))
            {Optionalutra_RSCP = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 5);
            }
            if (BitmapOfOptionalFlagsmeasResult.BitFlagIsValidAndEnabled(1))
            {Optionalutra_EcN0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
            if (ellipsis == 1)
            {IeMeasResultUTRA.TagExtension parsedValuePrefix5 = new IeMeasResultUTRA.TagExtension();
                parsedValuePrefix5.Decode(frame, cursor, context);
                OptionalExtension = parsedValuePrefix5;
            }
        }
        
        [Serializable]
        [SuppressMessage("Members", "CA1034")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class Tagcgi_Info
        {
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagscgi_Info;
            private IeCellGlobalIdUTRA m_cellGlobalId;
            private IeMeasResultUTRA.Tagcgi_Info.TaglocationAreaCode m_OptionallocationAreaCode;
            private IeMeasResultUTRA.Tagcgi_Info.TagroutingAreaCode m_OptionalroutingAreaCode;
            private IePLMN_IdentityList2 m_Optionalplmn_IdentityList;
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscgi_Info {get { return m_BitmapOfOptionalFlagscgi_Info; } internal set { m_BitmapOfOptionalFlagscgi_Info = value; }}
            public IeCellGlobalIdUTRA cellGlobalId {get { return m_cellGlobalId; } internal set { m_cellGlobalId = value; }}
            public IeMeasResultUTRA.Tagcgi_Info.TaglocationAreaCode OptionallocationAreaCode {get { return m_OptionallocationAreaCode; } internal set { m_OptionallocationAreaCode = value; }}
            public IeMeasResultUTRA.Tagcgi_Info.TagroutingAreaCode OptionalroutingAreaCode {get { return m_OptionalroutingAreaCode; } internal set { m_OptionalroutingAreaCode = value; }}
            public IePLMN_IdentityList2 Optionalplmn_IdentityList {get { return m_Optionalplmn_IdentityList; } internal set { m_Optionalplmn_IdentityList = value; }}
            
            public void Decode(DataFrame frame,
                               Cursor cursor,
                               DecoderContext context)
            {
                IeAsn1OptionalBitmap parsedValuePrefix0 = new IeAsn1OptionalBitmap();
                parsedValuePrefix0.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlagscgi_Info = parsedValuePrefix0;
                
                IeCellGlobalIdUTRA parsedValuePrefix1 = new IeCellGlobalIdUTRA();
                parsedValuePrefix1.Decode(frame, cursor, context);
                cellGlobalId = parsedValuePrefix1;
                
                if (BitmapOfOptionalFlagscgi_Info.BitFlagIsValidAndEnabled(0))
                {IeMeasResultUTRA.Tagcgi_Info.TaglocationAreaCode parsedValuePrefix2 = new IeMeasResultUTRA.Tagcgi_Info.TaglocationAreaCode();
                    parsedValuePrefix2.Decode(frame, cursor, context);
                    OptionallocationAreaCode = parsedValuePrefix2;
                }
                if (BitmapOfOptionalFlagscgi_Info.BitFlagIsValidAndEnabled(1))
                {IeMeasResultUTRA.Tagcgi_Info.TagroutingAreaCode parsedValuePrefix3 = new IeMeasResultUTRA.Tagcgi_Info.TagroutingAreaCode();
                    parsedValuePrefix3.Decode(frame, cursor, context);
                    OptionalroutingAreaCode = parsedValuePrefix3;
                }
                if (BitmapOfOptionalFlagscgi_Info.BitFlagIsValidAndEnabled(2))
                {IePLMN_IdentityList2 parsedValuePrefix4 = new IePLMN_IdentityList2();
                    parsedValuePrefix4.Decode(frame, cursor, context);
                    Optionalplmn_IdentityList = parsedValuePrefix4;
                }
            }
            
            [Serializable]
            [SuppressMessage("Members", "CA1034")]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
            public class TaglocationAreaCode
            {
                private ReadOnlyCollection<byte>  m__BitStringArray_locationAreaCode;
                
                public ReadOnlyCollection<byte> _BitStringArray_locationAreaCode {get { if (m__BitStringArray_locationAreaCode == null) { m__BitStringArray_locationAreaCode = new ReadOnlyCollection<byte>(new List<byte>()); } return m__BitStringArray_locationAreaCode; } internal set { m__BitStringArray_locationAreaCode = value; }}
                
                public void Decode(DataFrame frame,
                                   Cursor cursor,
                                   DecoderContext context)
                {
                    List<byte>  newBitStringArray_locationAreaCode = new List<byte>(16);
                    int bitStringArray_locationAreaCode_i = 0;
                    while (bitStringArray_locationAreaCode_i < 16)
                    {
                        newBitStringArray_locationAreaCode.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        bitStringArray_locationAreaCode_i += 1;
                    }
                    _BitStringArray_locationAreaCode = new ReadOnlyCollection<byte> (newBitStringArray_locationAreaCode);
                }
                
            }
            
            [Serializable]
            [SuppressMessage("Members", "CA1034")]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
            public class TagroutingAreaCode
            {
                private ReadOnlyCollection<byte>  m__BitStringArray_routingAreaCode;
                
                public ReadOnlyCollection<byte> _BitStringArray_routingAreaCode {get { if (m__BitStringArray_routingAreaCode == null) { m__BitStringArray_routingAreaCode = new ReadOnlyCollection<byte>(new List<byte>()); } return m__BitStringArray_routingAreaCode; } internal set { m__BitStringArray_routingAreaCode = value; }}
                
                public void Decode(DataFrame frame,
                                   Cursor cursor,
                                   DecoderContext context)
                {
                    List<byte>  newBitStringArray_routingAreaCode = new List<byte>(8);
                    int bitStringArray_routingAreaCode_i = 0;
                    while (bitStringArray_routingAreaCode_i < 8)
                    {
                        newBitStringArray_routingAreaCode.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        bitStringArray_routingAreaCode_i += 1;
                    }
                    _BitStringArray_routingAreaCode = new ReadOnlyCollection<byte> (newBitStringArray_routingAreaCode);
                }
                
            }
            
        }
        
        [Serializable]
        [SuppressMessage("Members", "CA1034")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber  m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private IeMeasResultUTRA.TagExtension.TagVersionBlock47 m_OptionalVersionBlock47;
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {get { return m_BitmapLength; } internal set { m_BitmapLength = value; }}
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {get { return m_BitmapOfOptionalFlagsExtension; } internal set { m_BitmapOfOptionalFlagsExtension = value; }}
            public IeMeasResultUTRA.TagExtension.TagVersionBlock47 OptionalVersionBlock47 {get { return m_OptionalVersionBlock47; } internal set { m_OptionalVersionBlock47 = value; }}
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {get { return m_UnknownExtensionAddition; } internal set { m_UnknownExtensionAddition = value; }}
            
            public void Decode(DataFrame frame,
                               Cursor cursor,
                               DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber parsedValuePrefix0 = new IeAsn1NormallySmallNonNegativeWholeNumber();
                parsedValuePrefix0.Decode(frame, cursor, context);
                BitmapLength = parsedValuePrefix0;
                
                IeAsn1OptionalBitmap parsedValuePrefix1 = new IeAsn1OptionalBitmap();
                parsedValuePrefix1.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = parsedValuePrefix1;
                
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {IeMeasResultUTRA.TagExtension.TagVersionBlock47 parsedValuePrefix2 = new IeMeasResultUTRA.TagExtension.TagVersionBlock47();
                    parsedValuePrefix2.Decode(frame, cursor, context);
                    OptionalVersionBlock47 = parsedValuePrefix2;
                }
                IeAsn1PerUnknownExtensionAddition parsedValuePrefix3 = new IeAsn1PerUnknownExtensionAddition();
                parsedValuePrefix3.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
                UnknownExtensionAddition = parsedValuePrefix3;
            }
            
            [Serializable]
            [SuppressMessage("Members", "CA1034")]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
            public class TagVersionBlock47
            {
                private IeAsn1PerSemiConstrainedWholeNumber  m_ExtensionFieldLength0;
                private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
                private IeAdditionalSI_Info_r9 m_OptionaladditionalSI_Info_r9;
                
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 {get { return m_ExtensionFieldLength0; } internal set { m_ExtensionFieldLength0 = value; }}
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get { return m_BitmapOfOptionalFlags; } internal set { m_BitmapOfOptionalFlags = value; }}
                public IeAdditionalSI_Info_r9 OptionaladditionalSI_Info_r9 {get { return m_OptionaladditionalSI_Info_r9; } internal set { m_OptionaladditionalSI_Info_r9 = value; }}
                
                public void Decode(DataFrame frame,
                                   Cursor cursor,
                                   DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber parsedValuePrefix0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    parsedValuePrefix0.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = parsedValuePrefix0;
                    
                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
                    try
                    {
                        IeAsn1OptionalBitmap parsedValuePrefix1 = new IeAsn1OptionalBitmap();
                        parsedValuePrefix1.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = parsedValuePrefix1;
                        
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {IeAdditionalSI_Info_r9 parsedValuePrefix2 = new IeAdditionalSI_Info_r9();
                            parsedValuePrefix2.Decode(frame, cursor, context);
                            OptionaladditionalSI_Info_r9 = parsedValuePrefix2;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                
            }
            
        }
        
    }
    
}
