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
    /// Generic PS Cell Reselection report for up to 5 carriers. 
    /// </summary>
    [Serializable]
    [ParentMessage(309, typeof(TupMessage))]
    [DisplayName("Cell Reselection Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.MessagePath("Debug;Sony Ericsson;TUP")]
	[Message(MessageIdentity.Tup_Cell_Reselection_Report_Gen2)]
	public class TupCellReselectionReportGen2 : TupMessage
	{
		/// <summary>
		/// Gets a value indicating whether the message shall be an internal message, which should not be exposed to the user. An internal message may be used to carry information that are important for other messages, and potential later when presenting the message to the user.
		/// </summary>
		public override bool Internal { get { return true; } }

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupCellReselectionReportGen2));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupCellReselectionReportGen2(identity, data);
		}

		protected TupCellReselectionReportGen2(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

        private ReadOnlyCollection<ContentsElement> m_contents;
        public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
                if (m_contents == null)
                {
                    m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                }

                return m_contents;
			}
			internal set
			{
				m_contents = value;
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
            const int ns = 5;
            var contents = new List<ContentsElement>(ns);
            // Nr of carriers unknown in advance, need to loop while we still have data
            for (var i = 0; i < ns; ++i )
            {
                if (cursor.BitsLeft <= 0)
                {
                    break;
                }   
                var c = new ContentsElement();
                c.Decode(frame, cursor, context);            
                contents.Add(c);
            }
		    Contents = new ReadOnlyCollection<ContentsElement>(contents);
        }
        #endregion

        /// <summary>
        /// Generic PS Cell Reselection report for up to 5 carriers. 
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    	public class ContentsElement
		{ 
			/// <summary>
			/// Unique ID of this IE.
			/// </summary>
			public byte IEI { get; internal set; }
			/// <summary>
			/// Nr octets remaining.
			/// </summary>
			public byte IELength { get; internal set; }
			/// <summary>
			/// Carrier index 0 corresponds to the serving cell, carrier index 1 corresponds to carrier 1, and so on.
			/// </summary>
			public sbyte ServingCellCx { get; internal set; }
			/// <summary>
			/// Carrier index 0 corresponds to the serving cell, carrier index 1 corresponds to carrier 1, and so on.
			/// </summary>
			private ReadOnlyCollection<sbyte> m_neighbourCx;
			public ReadOnlyCollection<sbyte> NeighbourCx
			{
				get
				{
                    if (m_neighbourCx == null)
                    {
                        m_neighbourCx = new ReadOnlyCollection<sbyte>(new List<sbyte>());
                    }

                    return m_neighbourCx;
				}
				internal set
				{
					m_neighbourCx = value;
				}
            }

            #region Frame Decoding

            /// <summary>
            /// Decodes the content of this element.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		    {
			    IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
               	IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IELength > 33)
                {
                    context.AddRangeFaultWarning("IELength", IELength, "IELength", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                ServingCellCx = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                var nc = IELength - 1;
                if (nc > 32)
                {
                    nc = 32;
                }
                var cx = new List<sbyte>(Math.Max(nc, 0));
                for (var i = 0; i < 32; ++i)
                {
                    if (i >= (IELength - 1))
                    {
                        break;
                    }
                    cx.Add(DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
                }
                NeighbourCx = new ReadOnlyCollection<sbyte>(cx);
            }
			#endregion
        }

    }
}
