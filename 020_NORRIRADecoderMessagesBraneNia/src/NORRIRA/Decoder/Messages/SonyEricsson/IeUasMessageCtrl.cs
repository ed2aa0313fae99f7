using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUasMessageCtrl
    {
        private IeCCResultCodeIE result;
        private IeCCDefaultSetting defSetting;
        private IeCCUasMessageState msgState1;
        private IeCCUasMessageDiscard msgDiscard1;
        private IeCCUasMessageDiscard msgDiscard2;
        private IeCCUasMessageDiscard msgDiscard3;
        private IeCCUasMessageDiscard msgDiscard4;
        private IeCCUasMessageDiscard msgDiscard5;
        private IeCCUasMessageDiscard msgDiscard6;
        private IeCCUasMessageDiscard msgDiscard7;
        private IeCCUasMessageDiscard msgDiscard8;
        private IeCCUasMessageDiscard msgDiscard9;
        private IeCCUasMessageDiscard msgDiscard10;
        private IeCCUasMessageDiscard msgDiscard11;
        private IeCCUasMessageDiscard msgDiscard12;
        private IeCCUasMessageDiscard msgDiscard13;
        private IeCCUasMessageDiscard msgDiscard14;
        private IeCCUasMessageDiscard msgDiscard15;
        private IeCCUasMessageDiscard msgDiscard16;
        private IeCCUasMessageDiscard msgDiscard17;
        private IeCCUasMessageDiscard msgDiscard18;
        private IeCCUasMessageDiscard msgDiscard19;
        private IeCCUasMessageDiscard msgDiscard20;
        private IeCCUasMessageStatus msgStatus;
        private IeCCUasMessageState msgState2;

        public IeCCResultCodeIE Optionalresult { get => result; internal set => result = value; }

        public IeCCDefaultSetting OptionaldefSetting { get => defSetting; internal set => defSetting = value; }

        public IeCCUasMessageState OptionalmsgState1 { get => msgState1; internal set => msgState1 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard1 { get => msgDiscard1; internal set => msgDiscard1 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard2 { get => msgDiscard2; internal set => msgDiscard2 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard3 { get => msgDiscard3; internal set => msgDiscard3 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard4 { get => msgDiscard4; internal set => msgDiscard4 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard5 { get => msgDiscard5; internal set => msgDiscard5 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard6 { get => msgDiscard6; internal set => msgDiscard6 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard7 { get => msgDiscard7; internal set => msgDiscard7 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard8 { get => msgDiscard8; internal set => msgDiscard8 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard9 { get => msgDiscard9; internal set => msgDiscard9 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard10 { get => msgDiscard10; internal set => msgDiscard10 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard11 { get => msgDiscard11; internal set => msgDiscard11 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard12 { get => msgDiscard12; internal set => msgDiscard12 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard13 { get => msgDiscard13; internal set => msgDiscard13 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard14 { get => msgDiscard14; internal set => msgDiscard14 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard15 { get => msgDiscard15; internal set => msgDiscard15 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard16 { get => msgDiscard16; internal set => msgDiscard16 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard17 { get => msgDiscard17; internal set => msgDiscard17 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard18 { get => msgDiscard18; internal set => msgDiscard18 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard19 { get => msgDiscard19; internal set => msgDiscard19 = value; }

        public IeCCUasMessageDiscard OptionalmsgDiscard20 { get => msgDiscard20; internal set => msgDiscard20 = value; }

        public IeCCUasMessageStatus OptionalmsgStatus { get => msgStatus; internal set => msgStatus = value; }

        public IeCCUasMessageState OptionalmsgState2 { get => msgState2; internal set => msgState2 = value; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            bool done = false;
            do
            {
                if (Optionalresult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241U))
                {
                    IeCCResultCodeIE result;
                    result = new IeCCResultCodeIE();
                    result.Decode(frame, cursor, context);
                    Optionalresult = result;
                }
                else if (OptionaldefSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240U))
                {
                    IeCCDefaultSetting defSetting = new IeCCDefaultSetting();
                    defSetting.Decode(frame, cursor, context);
                    OptionaldefSetting = defSetting;
                }
                else if (OptionalmsgState1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2U))
                {
                    IeCCUasMessageState msgState1 = new IeCCUasMessageState();
                    msgState1.Decode(frame, cursor, context);
                    OptionalmsgState1 = msgState1;
                }
                else if (OptionalmsgDiscard1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard1 = new IeCCUasMessageDiscard();
                    msgDiscard1.Decode(frame, cursor, context);
                    OptionalmsgDiscard1 = msgDiscard1;
                }
                else if (OptionalmsgDiscard2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    var msgDiscard2 = new IeCCUasMessageDiscard();
                    msgDiscard2.Decode(frame, cursor, context);
                    OptionalmsgDiscard2 = msgDiscard2;
                }
                else if (OptionalmsgDiscard3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    var msgDiscard3 = new IeCCUasMessageDiscard();
                    msgDiscard3.Decode(frame, cursor, context);
                    OptionalmsgDiscard3 = msgDiscard3;
                }
                else if (OptionalmsgDiscard4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard4 = new IeCCUasMessageDiscard();
                    msgDiscard4.Decode(frame, cursor, context);
                    OptionalmsgDiscard4 = msgDiscard4;
                }
                else if (OptionalmsgDiscard5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard5 = new IeCCUasMessageDiscard();
                    msgDiscard5.Decode(frame, cursor, context);
                    OptionalmsgDiscard5 = msgDiscard5;
                }
                else if (OptionalmsgDiscard6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard6 = new IeCCUasMessageDiscard();
                    msgDiscard6.Decode(frame, cursor, context);
                    OptionalmsgDiscard6 = msgDiscard6;
                }
                else if (OptionalmsgDiscard7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard7 = new IeCCUasMessageDiscard();
                    msgDiscard7.Decode(frame, cursor, context);
                    OptionalmsgDiscard7 = msgDiscard7;
                }
                else if (OptionalmsgDiscard8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard8 = new IeCCUasMessageDiscard();
                    msgDiscard8.Decode(frame, cursor, context);
                    OptionalmsgDiscard8 = msgDiscard8;
                }
                else if (OptionalmsgDiscard9 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard9 = new IeCCUasMessageDiscard();
                    msgDiscard9.Decode(frame, cursor, context);
                    OptionalmsgDiscard9 = msgDiscard9;
                }
                else if (OptionalmsgDiscard10 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard10 = new IeCCUasMessageDiscard();
                    msgDiscard10.Decode(frame, cursor, context);
                    OptionalmsgDiscard10 = msgDiscard10;
                }
                else if (OptionalmsgDiscard11 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard11 = new IeCCUasMessageDiscard();
                    msgDiscard11.Decode(frame, cursor, context);
                    OptionalmsgDiscard11 = msgDiscard11;
                }
                else if (OptionalmsgDiscard12 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard12 = new IeCCUasMessageDiscard();
                    msgDiscard12.Decode(frame, cursor, context);
                    OptionalmsgDiscard12 = msgDiscard12;
                }
                else if (OptionalmsgDiscard13 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard13 = new IeCCUasMessageDiscard();
                    msgDiscard13.Decode(frame, cursor, context);
                    OptionalmsgDiscard13 = msgDiscard13;
                }
                else if (OptionalmsgDiscard14 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard14 = new IeCCUasMessageDiscard();
                    msgDiscard14.Decode(frame, cursor, context);
                    OptionalmsgDiscard14 = msgDiscard14;
                }
                else if (OptionalmsgDiscard15 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard15 = new IeCCUasMessageDiscard();
                    msgDiscard15.Decode(frame, cursor, context);
                    OptionalmsgDiscard15 = msgDiscard15;
                }
                else if (OptionalmsgDiscard16 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard16 = new IeCCUasMessageDiscard();
                    msgDiscard16.Decode(frame, cursor, context);
                    OptionalmsgDiscard16 = msgDiscard16;
                }
                else if (OptionalmsgDiscard17 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard17 = new IeCCUasMessageDiscard();
                    msgDiscard17.Decode(frame, cursor, context);
                    OptionalmsgDiscard17 = msgDiscard17;
                }
                else if (OptionalmsgDiscard18 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard18 = new IeCCUasMessageDiscard();
                    msgDiscard18.Decode(frame, cursor, context);
                    OptionalmsgDiscard18 = msgDiscard18;
                }
                else if (OptionalmsgDiscard19 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard19 = new IeCCUasMessageDiscard();
                    msgDiscard19.Decode(frame, cursor, context);
                    OptionalmsgDiscard19 = msgDiscard19;
                }
                else if (OptionalmsgDiscard20 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                {
                    IeCCUasMessageDiscard msgDiscard20 = new IeCCUasMessageDiscard();
                    msgDiscard20.Decode(frame, cursor, context);
                    OptionalmsgDiscard20 = msgDiscard20;
                }
                else if (OptionalmsgStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1U))
                {
                    IeCCUasMessageStatus msgStatus = new IeCCUasMessageStatus();
                    msgStatus.Decode(frame, cursor, context);
                    OptionalmsgStatus = msgStatus;
                }
                else if (OptionalmsgState2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2U))
                {
                    IeCCUasMessageState msgState2 = new IeCCUasMessageState();
                    msgState2.Decode(frame, cursor, context);
                    OptionalmsgState2 = msgState2;
                }
                else
                {
                    done = true;
                    continue;
                }
            } while (!done);
        }
    }
}
