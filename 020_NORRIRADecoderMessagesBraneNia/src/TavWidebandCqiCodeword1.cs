#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Version dependency: This message is dependent on format version '1',
    /// object ID '2' that BraneNia ProcessData defined in the device
    /// in NORRIRA Investigation. Future versions may be totally incompatible
    /// with this version.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNia_TagAndValue_WidebandCqiCodeword1)]
    [DisplayName("Wideband CQI Codeword 1")]
    [ParentMessage(30, typeof(TagAndValueMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavWidebandCqiCodeword1 : TagAndValueMessage
    {
        #region Members

        private IeWidebandCqiCodeword m_optionalCqi;

        #endregion

        #region Methods

        /// <summary>
		/// Called from the decoder to identify the message from the raw data.
        /// </summary>
		/// <param name="manager">[not used]</param>
		/// <param name="cursor">[not used]</param>
		/// <param name="data">The frame where the data is located.</param>
        /// <param name="context">[not used]</param>
        /// <returns>An instance of <c>TavWidebandCqiCodeword1</c>.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavWidebandCqiCodeword1));
        }

        /// <summary>
        /// Called from the decoder to create a new instance of this message class.
        /// </summary>
        /// <param name="identity">The numeric identity of the message class.</param>
        /// <param name="data">The frame where the data is located.</param>
        /// <returns>A new instance of <c>TavWidebandCqiCodeword1</c>.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TavWidebandCqiCodeword1(identity, data);
        }

        /// <summary>
		/// Called from the decoder when an instance of this message class is to
        /// be created.
        /// </summary>
		/// <param name="identity">The numeric identity of this message as an
		/// object of the <c>MessageIdentity</c> enumeration.</param>
        /// <param name="data">The frame where the data is located.</param>
		protected TavWidebandCqiCodeword1(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

		/// <remarks>
		/// PT(DataType) Length=B (rule-based)
		/// </remarks>
        public IeWidebandCqiCodeword OptionalCqi
        { 
            get
            { 
                return m_optionalCqi;
            }
            internal set
            {
                m_optionalCqi = value;
            }
        }



        /// <summary>
        /// Decodes the current message. All subclasses that require decoding
        /// (of the message content itself and all of its internal structures)
        /// must implement this method.
        /// </summary>
        /// <param name="frame">
		/// This is the frame where the data was read.
        /// </param>
        /// <param name="cursor">
        /// This is the cursor that was positioned for reading.
        /// </param>
        /// <param name="context">
        /// Context object used to resolve references.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

			if (TestPointType == 0)
			{
				if (TestPointLength <= 4)
				{
					if (TestPointLength > 1)
					{
						IeWidebandCqiCodeword optionalCqiIndex = new IeWidebandCqiCodeword();
						    optionalCqiIndex.Decode(frame, cursor, context, TestPointLength);
							OptionalCqi = optionalCqiIndex;
					}
				}
			}
        }

        #endregion
    }
}
#pragma warning restore
