
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [System.Serializable]
    public abstract class HiSiliconResponseFrame : HiSiliconFrame
    {
        /// <summary>
        /// ResultCode, is a field of result.
        /// </summary>
        private UIntField resultCode;

        /// <summary>
        /// Time field.
        /// </summary>
        private ULongField time;

        /// <summary>
        /// Category ID.
        /// </summary>
        private UShortField categoryId;

        /// <summary>
        /// Size of parameter.
        /// </summary>
        private UShortField paramSize;

        /// <summary>
        /// Result code of command.
        /// </summary>
        public ResultCode ResultCode
        {
            get
            {
                return (ResultCode)(int)this.resultCode.Value;
            }
        }

        /// <summary>
        /// Gets parameter size.
        /// </summary>
        public ushort ParamSize
        {
            get { return this.paramSize.Value; }
        }

        /// <summary>
        /// Initializes a new instance of the HiSiliconResponseFrame class.
        /// </summary>
        /// <param name="value">Value in bytes.</param>
        /// <param name="size">Size of frame.</param>
        protected HiSiliconResponseFrame(byte[] value, int size) 
            : base(value, size)
        {
            this.resultCode = new UIntField(this);
            this.time = new ULongField(this);
            this.categoryId = new UShortField(this);
            this.paramSize = new UShortField(this);
        }
    }
}
