using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;




namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRepetitionPeriodAndLength
    {
        #region Properties

         public byte _choice_2 {get; internal set;}

        public TagrepetitionPeriod1 OptionalrepetitionPeriod1 {get; internal set;}

        #region Nested Types

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagrepetitionPeriod1
        {
            #region Functions

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }//Decode

            #endregion //Functions
        }//Choice Nested Class

        #endregion //Nested Types

        public byte? OptionalrepetitionPeriod4 {get; internal set;}

        public byte? OptionalrepetitionPeriod8 {get; internal set;}

        public byte? OptionalrepetitionPeriod16 {get; internal set;}

        public byte? OptionalrepetitionPeriod32 {get; internal set;}

        public byte? OptionalrepetitionPeriod64 {get; internal set;}

        #endregion //Properties

        #region Functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            switch (_choice_2)
            {
                case 0:
            TagrepetitionPeriod1 __tempOptionalrepetitionPeriod1 = new TagrepetitionPeriod1();
            __tempOptionalrepetitionPeriod1.Decode(frame, cursor, context);
            this.OptionalrepetitionPeriod1 = __tempOptionalrepetitionPeriod1;

                    break;
                case 2:
            this.OptionalrepetitionPeriod4 = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)+1);

                    break;
                case 3:
            this.OptionalrepetitionPeriod8 = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1);

                    break;
                case 4:
            this.OptionalrepetitionPeriod16 = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1);

                    break;
                case 5:
            this.OptionalrepetitionPeriod32 = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)+1);

                    break;
                case 6:
            this.OptionalrepetitionPeriod64 = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)+1);

                    break;
            }
        }//Decode

        #endregion //Functions
    }
}
