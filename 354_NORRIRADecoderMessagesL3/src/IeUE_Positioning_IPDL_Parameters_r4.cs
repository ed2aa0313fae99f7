using System;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public partial class IeUE_Positioning_IPDL_Parameters_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte _choice_2 { get; internal set; }

        public Tagfdd Optionalfdd { get; internal set; }

        public Tagtdd Optionaltdd { get; internal set; }

        public IeBurstModeParameters OptionalburstModeParameters { get; internal set; }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap a_bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            a_bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = a_bitmapOfOptionalFlags;

            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case (byte)0:
                    {
                        Tagfdd a_optionalfdd = new Tagfdd();
                        a_optionalfdd.Decode(frame, cursor, context);
                        this.Optionalfdd = a_optionalfdd;
                        break;
                    }

                    case (byte)1:
                    {
                        Tagtdd a_optionaltdd = new Tagtdd();
                        a_optionaltdd.Decode(frame, cursor, context);
                        this.Optionaltdd = a_optionaltdd;
                        break;
                    }

                }
            }



            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeBurstModeParameters a_optionalburstModeParameters = new IeBurstModeParameters();
                a_optionalburstModeParameters.Decode(frame, cursor, context);
                this.OptionalburstModeParameters = a_optionalburstModeParameters;
            }

        }

        [global::System.Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagfdd
        {
            public IP_Spacing ip_Spacing { get; internal set; }

            public IP_Length ip_Length { get; internal set; }

            public byte ip_Offset { get; internal set; }

            public byte seed { get; internal set; }

            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
                    int tmpVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    ip_Spacing = (IP_Spacing)tmpVal;
                }

                {
                    int tmpVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    ip_Length = (IP_Length)tmpVal;
                }

                {
                    ip_Offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }

                {
                    seed = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                }

            }

        }

        [global::System.Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

            public IP_Spacing_TDD ip_Spacing_TDD { get; internal set; }

            public byte ip_slot { get; internal set; }

            public ushort ip_Start { get; internal set; }

            public byte? Optionalip_PCCPCG { get; internal set; }

            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap a_bitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                a_bitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = a_bitmapOfOptionalFlagstdd;

                {
                    int tmpVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    ip_Spacing_TDD = (IP_Spacing_TDD)tmpVal;
                }

                {
                    ip_slot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }

                {
                    ip_Start = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
                }

                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    this.Optionalip_PCCPCG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }

            }

        }

    }
}
