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

    public partial class IeUE_Positioning_IPDL_Parameters
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IP_Spacing ip_Spacing { get; internal set; }

        public IP_Length ip_Length { get; internal set; }

        public byte ip_Offset { get; internal set; }

        public byte seed { get; internal set; }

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

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeBurstModeParameters a_optionalburstModeParameters = new IeBurstModeParameters();
                a_optionalburstModeParameters.Decode(frame, cursor, context);
                this.OptionalburstModeParameters = a_optionalburstModeParameters;
            }

        }

    }
}
