#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    /// object ID '16' that BraneNia ProcessData defined in the device
    /// in NORRIRA Investigation. Future versions may be totally incompatible
    /// with this version.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNia_TagAndValue_DownlinkHarqNdiDlschCodeword1)]
    [DisplayName("Downlink HARQ NDI DLSCH Codeword1")]
    [ParentMessage(48, typeof(TagAndValueMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavDownlinkHarqNdiDlschCodeword1 : TagAndValueMessage
    {
        #region Members

        private ReadOnlyCollection<byte> m_ndi;

        #endregion

        #region Methods

        /// <summary>
		/// Called from the decoder to identify the message from the raw data.
        /// </summary>
		/// <param name="manager">[not used]</param>
		/// <param name="cursor">[not used]</param>
		/// <param name="data">The frame where the data is located.</param>
        /// <param name="context">[not used]</param>
        /// <returns>An instance of <c>TavDownlinkHarqNdiDlschCodeword1</c>.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavDownlinkHarqNdiDlschCodeword1));
        }

        /// <summary>
        /// Called from the decoder to create a new instance of this message class.
        /// </summary>
        /// <param name="identity">The numeric identity of the message class.</param>
        /// <param name="data">The frame where the data is located.</param>
        /// <returns>A new instance of <c>TavDownlinkHarqNdiDlschCodeword1</c>.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TavDownlinkHarqNdiDlschCodeword1(identity, data);
        }

        /// <summary>
		/// Called from the decoder when an instance of this message class is to
        /// be created.
        /// </summary>
		/// <param name="identity">The numeric identity of this message as an
		/// object of the <c>MessageIdentity</c> enumeration.</param>
        /// <param name="data">The frame where the data is located.</param>
		protected TavDownlinkHarqNdiDlschCodeword1(MessageIdentity identity, Frame data)
			: base(identity, data)
        {
        }

		/// <remarks>
		/// A(DataType)
		/// </remarks>
        public ReadOnlyCollection<byte> Ndi
        { 
            get
            {
                if (m_ndi == null)
                {
                    m_ndi = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_ndi;
            }
            internal set
            {
                m_ndi = value;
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

			List<byte> tempList = new List<byte>();

            while (cursor.BitsLeft >= 8)
            {
                tempList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));                
            }
			Ndi = new ReadOnlyCollection<byte>(tempList);
        }

        #endregion
    }
}
#pragma warning restore
