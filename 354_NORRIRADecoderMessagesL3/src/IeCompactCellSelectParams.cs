using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCompactCellSelectParams
    {

		#region Properties

        public TagBCC OptionalBCC
        { 
            get; 
            internal set; 
        }

        public IeGsmBsic_6bit Optionalbsic
        { 
            get; 
            internal set; 
        }

        public byte CELL_BARRED
        { 
            get; 
            internal set; 
        }

        public IeLADifferentParams la_diff
        { 
            get; 
            internal set; 
        }

        public TagTXP_MAX OptionalTXP_MAX
        { 
            get; 
            internal set; 
        }

        public TagLEV_A_MIN OptionalLEV_A_MIN
        { 
            get; 
            internal set; 
        }

        public TagCELL_RS_O OptionalCELL_RS_O
        { 
            get; 
            internal set; 
        }

        public TagTEMP_OFFS OptionalTEMP_OFFS
        { 
            get; 
            internal set; 
        }

        public TagTIM_GR OptionalTIM_GR
        { 
            get; 
            internal set; 
        }

        public TagGUAR OptionalGUAR
        { 
            get; 
            internal set; 
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                TagBCC info = new TagBCC();
                info.Decode(frame, cursor, context);
                OptionalBCC = info;
            }
            else
            {
                IeGsmBsic_6bit info = new IeGsmBsic_6bit();
                info.Decode(frame, cursor, context);
                Optionalbsic = info;
            }

            CELL_BARRED = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            cursor.Move(2);

            IeLADifferentParams info1 = new IeLADifferentParams();
            info1.Decode(frame, cursor, context);
            la_diff = info1;

            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagTXP_MAX info2 = new TagTXP_MAX();
                info2.Decode(frame, cursor, context);
                OptionalTXP_MAX = info2;
            }

            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagLEV_A_MIN info3 = new TagLEV_A_MIN();
                info3.Decode(frame, cursor, context);
                OptionalLEV_A_MIN = info3;
            }

            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagCELL_RS_O info4 = new TagCELL_RS_O();
                info4.Decode(frame, cursor, context);
                OptionalCELL_RS_O = info4;
            }

            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagTEMP_OFFS info5 = new TagTEMP_OFFS();
                info5.Decode(frame, cursor, context);
                OptionalTEMP_OFFS = info5;
            }

            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagTIM_GR info6 = new TagTIM_GR();
                info6.Decode(frame, cursor, context);
                OptionalTIM_GR = info6;
            }

            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagGUAR info7 = new TagGUAR();
                info7.Decode(frame, cursor, context);
                OptionalGUAR = info7;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBCC
        {

			#region Properties

            public byte BCC
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                BCC = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTXP_MAX
        {

			#region Properties

            public byte MS_TXPWR_MAX_CCH
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                MS_TXPWR_MAX_CCH = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);


            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLEV_A_MIN
        {

			#region Properties

            public byte RXLEV_ACCESS_MIN
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                RXLEV_ACCESS_MIN = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);


            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCELL_RS_O
        {

			#region Properties

            public byte CELL_RESELECT_OFFSET
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                CELL_RESELECT_OFFSET = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);


            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTEMP_OFFS
        {

			#region Properties

            public byte TEMPORARY_OFFSET
            { 
                get; 
                internal set; 
            }

            public byte PENALTY_TIME
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                TEMPORARY_OFFSET = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


                PENALTY_TIME = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);


            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTIM_GR
        {

			#region Properties

            public byte TIME_GROUP
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                TIME_GROUP = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);


            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGUAR
        {

			#region Properties

            public byte GUAR_CONSTANT_PWR_BLKS
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                GUAR_CONSTANT_PWR_BLKS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);


            }
        }
    }
}
