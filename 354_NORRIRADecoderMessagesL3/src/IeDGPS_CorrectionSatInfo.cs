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

    public partial class IeDGPS_CorrectionSatInfo
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeSatID satID { get; internal set; }

        public IeIODE iode { get; internal set; }

        public UDRE udre { get; internal set; }

        public IePRC prc { get; internal set; }

        public IeRRC rrc { get; internal set; }

        public IeDeltaPRC dummy1 { get; internal set; }

        public IeDeltaRRC dummy2 { get; internal set; }

        public IeDeltaPRC Optionaldummy3 { get; internal set; }

        public IeDeltaRRC Optionaldummy4 { get; internal set; }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap a_bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            a_bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = a_bitmapOfOptionalFlags;

            {
                IeSatID a_satID = new IeSatID();
                a_satID.Decode(frame, cursor, context);
                this.satID = a_satID;
            }

            {
                IeIODE a_iode = new IeIODE();
                a_iode.Decode(frame, cursor, context);
                this.iode = a_iode;
            }

            {
                int tmpVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                udre = (UDRE)tmpVal;
            }

            {
                IePRC a_prc = new IePRC();
                a_prc.Decode(frame, cursor, context);
                this.prc = a_prc;
            }

            {
                IeRRC a_rrc = new IeRRC();
                a_rrc.Decode(frame, cursor, context);
                this.rrc = a_rrc;
            }

            {
                IeDeltaPRC a_dummy1 = new IeDeltaPRC();
                a_dummy1.Decode(frame, cursor, context);
                this.dummy1 = a_dummy1;
            }

            {
                IeDeltaRRC a_dummy2 = new IeDeltaRRC();
                a_dummy2.Decode(frame, cursor, context);
                this.dummy2 = a_dummy2;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDeltaPRC a_optionaldummy3 = new IeDeltaPRC();
                a_optionaldummy3.Decode(frame, cursor, context);
                this.Optionaldummy3 = a_optionaldummy3;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDeltaRRC a_optionaldummy4 = new IeDeltaRRC();
                a_optionaldummy4.Decode(frame, cursor, context);
                this.Optionaldummy4 = a_optionaldummy4;
            }

        }

    }
}
