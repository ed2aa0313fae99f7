namespace NORRIRA.Decoder.Messages.L3 {
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Ie: numberOfTransportBlocks
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNumberOfTransportBlocks
    {
        /// <summary>
        /// _choice_2
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: zero
        /// </summary>
        public Tagzero Optionalzero
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: one
        /// </summary>
        public Tagone Optionalone
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: small
        /// </summary>
        public System.Nullable<byte> Optionalsmall_
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: large
        /// </summary>
        public System.Nullable<ushort> Optionallarge
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decoder for npdu
        /// </summary>
        /// <param name="frame">Frame to be decoded</param>
        /// <param name="cursor">Current position in the frame</param>
        /// <param name="context">Holder of global parameters</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {

            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));

            switch (this._choice_2)
            {
                case ((byte)(0)):
                {
                    Tagzero Optionalzero_ = new Tagzero();

                    Optionalzero_.Decode(frame, cursor, context);

                    this.Optionalzero = Optionalzero_;

                    break;
                }
                case ((byte)(1)):
                {
                    Tagone Optionalone_ = new Tagone();

                    Optionalone_.Decode(frame, cursor, context);

                    this.Optionalone = Optionalone_;

                    break;
                }
                case ((byte)(2)):
                {
                    this.Optionalsmall_ = new System.Nullable<byte>(((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) + 2)));

                    break;
                }
                case ((byte)(3)):
                {
                    this.Optionallarge = new System.Nullable<ushort>(((ushort)(((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9))) + 18)));

                    break;
                }
            }
        }

        /// <summary>
        /// Optional Tagzero
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagzero
        {
            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame">Frame to be decoded</param>
            /// <param name="cursor">Current position in the frame</param>
            /// <param name="context">Holder of global parameters</param>
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
            {
            }
        }

        /// <summary>
        /// Optional Tagone
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagone
        {
            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame">Frame to be decoded</param>
            /// <param name="cursor">Current position in the frame</param>
            /// <param name="context">Holder of global parameters</param>
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
