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

    public partial class IeInterRATEvent
    {
        public byte _choice_2 { get; internal set; }

        public IeEvent3a Optionalevent3a { get; internal set; }

        public IeEvent3b Optionalevent3b { get; internal set; }

        public IeEvent3c Optionalevent3c { get; internal set; }

        public IeEvent3d Optionalevent3d { get; internal set; }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case (byte)0:
                {
                    IeEvent3a a_optionalevent3a = new IeEvent3a();
                    a_optionalevent3a.Decode(frame, cursor, context);
                    this.Optionalevent3a = a_optionalevent3a;
                    break;
                }

                case (byte)1:
                {
                    IeEvent3b a_optionalevent3b = new IeEvent3b();
                    a_optionalevent3b.Decode(frame, cursor, context);
                    this.Optionalevent3b = a_optionalevent3b;
                    break;
                }

                case (byte)2:
                {
                    IeEvent3c a_optionalevent3c = new IeEvent3c();
                    a_optionalevent3c.Decode(frame, cursor, context);
                    this.Optionalevent3c = a_optionalevent3c;
                    break;
                }

                case (byte)3:
                {
                    IeEvent3d a_optionalevent3d = new IeEvent3d();
                    a_optionalevent3d.Decode(frame, cursor, context);
                    this.Optionalevent3d = a_optionalevent3d;
                    break;
                }

            }
        }

    }
}
