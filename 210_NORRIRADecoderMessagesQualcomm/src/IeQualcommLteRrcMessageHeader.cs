using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeQualcommLteRrcMessageHeader
    {
        public Byte Version
        {
            get;
            internal set;
        }
        public TagVersionKnown OptionalVersionKnown
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ( !(Version >= 1 && Version <= 8) )
            {
                context.AddRangeFaultWarning("Version", Version, "version should be 1-8", cursor.BitPosition-8,	cursor.BitPosition-1);
            }
            if ( Version <= 8 )
            {
                TagVersionKnown OptionalVersionKnownLocal = new TagVersionKnown(); OptionalVersionKnownLocal.Decode(frame, cursor, context, Version); OptionalVersionKnown = OptionalVersionKnownLocal;
            }
           
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagVersionKnown
        {
            public Byte RRC_Release
            {
                get;
                internal set;
            }

            public Byte RRC_VersionMajor
            {
                get;
                internal set;
            }

            public Byte RRC_VersionMinor
            {
                get;
                internal set;
            }

            public Byte RadioBearerId
            {
                get;
                internal set;
            }

            public UInt16 PhysicalCellId
            {
                get;
                internal set;
            }

            public UInt16? OptionalFrequency
            {
                get;
                internal set;
            }

            public UInt32? OptionalFrequency32bits
            {
                get;
                internal set;
            }
            public IeSFN_16Bit sfn
            {
                get;
                internal set;
            }
            public RrcPduTypeVersion1? OptionalPduTypeVersion1
            {
                get;
                internal set;
            }
            public RrcPduTypeVersion2? OptionalPduTypeVersion2
            {
                get;
                internal set;
            }
            public RrcPduTypeVersion8? OptionalPduTypeVersion8
            {
                get;
                internal set;
            }
            public RrcPduTypeVersion3to7? OptionalPduTypeVersion3to7
            {
                get;
                internal set;
            }
            public UInt32? OptionalSibBitMask
            {
                get;
                internal set;
            }
            public UInt16 RrcMessageLength
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte Version)
            {
                
                RRC_Release = DataBitConverter.ToByteBigEndian( frame.Data, cursor ); 
                RRC_VersionMajor = (Byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 );
                RRC_VersionMinor = (Byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 );
                RadioBearerId = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                PhysicalCellId = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ); 
                if (PhysicalCellId > 503 )
                {
                    context.AddRangeFaultWarning("PhysicalCellId", PhysicalCellId, "PhysicalCellId should be 0-503", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                if (Version <= 7)
                {
                    OptionalFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
                }
                else
                {
                    OptionalFrequency32bits = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor ); 
                }

                IeSFN_16Bit sfnLocal = new IeSFN_16Bit(); sfnLocal.Decode(frame, cursor, context); sfn = sfnLocal;
                if (Version == 1)
                {
                    RrcPduTypeVersion1 pdutype = (RrcPduTypeVersion1)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)); OptionalPduTypeVersion1 = pdutype;
                }
                else if (Version == 2)
                {
                    RrcPduTypeVersion2 pdutype = (RrcPduTypeVersion2)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)); OptionalPduTypeVersion2 = pdutype;
                }
                else if (Version > 2 && Version <= 7)
                {
                    RrcPduTypeVersion3to7 pdutype = (RrcPduTypeVersion3to7)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)); OptionalPduTypeVersion3to7 = pdutype;
                }
                else
                {
                    RrcPduTypeVersion8 pdutype = (RrcPduTypeVersion8)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)); OptionalPduTypeVersion8 = pdutype;
                }

                if (Version >= 5)
                {
                    OptionalSibBitMask = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor ); 
                }
                RrcMessageLength = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            }
        }

    }
}
