#region Using directives
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Runtime.CompilerServices;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;
#endregion
namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// List of indications for which channels in a set of possible channels the mobile station is supposed to monitor for handover measurements.
    /// </summary>
    [Serializable]
    [ParentMessage(325, typeof(TupMessage))]
    [DisplayName("BA List Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.Tup_BA_List_Report)]
	public class TupBAListReport : TupMessage
	{

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupBAListReport));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupBAListReport(identity, data);
		}

		protected TupBAListReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
        /// <summary>
        /// Index to what list that is updated.
        /// </summary>
        public byte BA_IND {get;internal set;} 

        private ReadOnlyCollection<IeTupChannelNumber> m_bA_LIST;
        /// <summary>
        /// List of indications for the channels in channel set gprs_ba_list_pcell.
        /// 3GPP TS 45.008, 8.4.1.2.
        /// </summary>
        public ReadOnlyCollection<IeTupChannelNumber> BA_LIST
        {
            get
            {
                if (m_bA_LIST == null)
                {
                    m_bA_LIST = new ReadOnlyCollection<IeTupChannelNumber>(new List<IeTupChannelNumber>());
                }

                return m_bA_LIST;
            }
            internal set
            {
                m_bA_LIST = value;
            }
        }

        #region Frame Decoding

		/// <summary>
		/// Decodes the data frame, which holds the message's payload.
		/// </summary>
		// frame is the data that is encapsulated in the message.
		// cursor is an object with helper methods and properties that helps to keep track on the decoding process (e.g. the position in the frame's buffer).		
		// context is an object with helper methods related how to decode and present values.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			BA_IND = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			const int ns = 256;
			var contents = new List<IeTupChannelNumber>(ns);
			// Nr of element instances unknown in advance, need to loop while we still have data
			for (var i = 0; i < ns; ++i )
			{
				if (cursor.BitsLeft <= 0) 
				{
					break;
				}   
				var c = new IeTupChannelNumber();
				c.Decode(frame, cursor, context);            
				contents.Add(c);
			}   
			BA_LIST = new ReadOnlyCollection<IeTupChannelNumber>(contents);
		}
        #endregion
    }
}
