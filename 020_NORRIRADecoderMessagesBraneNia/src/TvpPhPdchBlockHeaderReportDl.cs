using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.BraneNia_PH_PDCH_BLOCK_HEADER_REPORT_DL)]
    [DisplayName("PH PDCH Block Header DL Report")]
    [ParentMessage(471, typeof(TvpMessage))]
    public partial class TvpPhPdchBlockHeaderReportDl : TvpMessage
    {
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (TvpPhPdchBlockHeaderReportDl));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPhPdchBlockHeaderReportDl(identity, data);
        }

        #region Model Properties

        /// <summary>
        /// Gets or Sets the value of IEPDCHTimeslotNumber
        /// </summary>
        public IebitPDCHTimeslotNumber OptionalTimeslotNumber { get; internal set; }

        /// <summary>
        /// Gets or Sets the value of IEPDCHTimestamp
        /// </summary>
        public IePDCHTimestamp OptionalTimestamp { get; internal set; }

        /// <summary>
        /// Gets or Sets the value of IEPDCHindex
        /// </summary>
        public IePDCHindex OptionalIndex { get; internal set; }

        #endregion

        #region Model Container Properties

        private ReadOnlyCollection<ContentsElement> m_contents;

        /// <summary>
        /// Gets or Sets the value of Contents
        /// </summary>
        public ReadOnlyCollection<ContentsElement> Contents { get { return m_contents ?? (m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>())); } internal set { m_contents = value; } }

        #endregion
        #region Decode Support Method(s)

        /// <summary>
        /// This method is used for decoding the message
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
 			base.DecodeMessage( frame, cursor, context );
 			while (true)
 			{
				if((this.OptionalTimeslotNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))) 
				{
					IebitPDCHTimeslotNumber tmpOptionalTimeslotNumber;
					tmpOptionalTimeslotNumber = new IebitPDCHTimeslotNumber();
					tmpOptionalTimeslotNumber.Decode(frame, cursor, context);
					OptionalTimeslotNumber = tmpOptionalTimeslotNumber;
					continue;
				}
				if((this.OptionalTimestamp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))) 
				{
					IePDCHTimestamp tmpOptionalTimestamp;
					tmpOptionalTimestamp = new IePDCHTimestamp();
					tmpOptionalTimestamp.Decode(frame, cursor, context);
					OptionalTimestamp = tmpOptionalTimestamp;
					continue;
				}
				if((this.OptionalIndex == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u))) 
				{
					IePDCHindex tmpOptionalIndex;
					tmpOptionalIndex = new IePDCHindex();
					tmpOptionalIndex.Decode(frame, cursor, context);
					OptionalIndex = tmpOptionalIndex;
					continue;
				}
				break;
			}
            
            {
				ContentsElement item0;
				System.Collections.Generic.List<ContentsElement> list = new System.Collections.Generic.List<ContentsElement>(56);
				for(int i = 0; i < 56; i++)
				{
					if(!(cursor.BitsLeft > 15))
						break;
					item0 = new ContentsElement();
					item0.Decode(frame, cursor, context);
					list.Add(item0);
				}
				
				this.Contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(list);
			}
		}

        #endregion
       
		#region ModelComposite - ContentsElement [<(0:1)>]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
        public class ContentsElement
		#region Properties

        {
            /// <summary>
            /// Gets or Sets the value of IEI
            /// </summary>
            public byte IEI { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of IELength
            /// </summary>
            public byte IELength { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of headerStartBitPositon
            /// </summary>
            public IeSaveBitPosition headerStartBitPositon { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of OptionalGprsBlockHeader
            /// </summary>
            public IeTvpRlcMacHeaderDL OptionalGprsBlockHeader { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of OptionalBlockHeader1
            /// </summary>
            public IeTvpEgprsPdchHeader1DL OptionalBlockHeader1 { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of OptionalBlockHeader2
            /// </summary>
            public IeTvpEgprsPdchHeader2DL OptionalBlockHeader2 { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of OptionalBlockHeader3
            /// </summary>
            public IeTvpEgprsPdchHeader3DL OptionalBlockHeader3 { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of Optionalempty
            /// </summary>
            public IeDummyIE Optionalempty { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of OptionalBlockHeaderCcch
            /// </summary>
            public IeTvpPdchHeaderCcch OptionalBlockHeaderCcch { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of OptionalBlockHeaderUnknown
            /// </summary>
            public IeTvpPdchHeaderUnknown OptionalBlockHeaderUnknown { get; internal set; }

            /// <summary>
            /// Gets or Sets the value of headerEndBitPositon
            /// </summary>
            public IeSaveBitPosition headerEndBitPositon { get; internal set; }

		#endregion
		#region Decode Support Method(s)

        /// <summary>
        /// This method is used for decoding the composite frame
        /// </summary>
        /// <param name="frame">DataFrame instance</param>
        /// <param name="cursor">Cursor object</param>
        /// <param name="context">DecoderContext instance</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeSaveBitPosition tmpheaderStartBitPositon;
            tmpheaderStartBitPositon = new IeSaveBitPosition();
            tmpheaderStartBitPositon.Decode(frame, cursor, context);
            this.headerStartBitPositon = tmpheaderStartBitPositon;
            switch (this.IEI)
            {
                case 2:
                {
                    IeTvpEgprsPdchHeader1DL tmpOptionalBlockHeader1;
                    tmpOptionalBlockHeader1 = new IeTvpEgprsPdchHeader1DL();
                    tmpOptionalBlockHeader1.Decode(frame, cursor, context);
                    this.OptionalBlockHeader1 = tmpOptionalBlockHeader1;
                    break;

                }
                case 3:
                {
                    IeTvpEgprsPdchHeader2DL tmpOptionalBlockHeader2;
                    tmpOptionalBlockHeader2 = new IeTvpEgprsPdchHeader2DL();
                    tmpOptionalBlockHeader2.Decode(frame, cursor, context);
                    this.OptionalBlockHeader2 = tmpOptionalBlockHeader2;
                    break;
                }
                case 4:
                {
                    IeTvpEgprsPdchHeader3DL tmpOptionalBlockHeader3;
                    tmpOptionalBlockHeader3 = new IeTvpEgprsPdchHeader3DL();
                    tmpOptionalBlockHeader3.Decode(frame, cursor, context);
                    this.OptionalBlockHeader3 = tmpOptionalBlockHeader3;
                    break;
                }
                case 5:
                {
                    IeDummyIE tmpOptionalempty;
                    tmpOptionalempty = new IeDummyIE();
                    tmpOptionalempty.Decode(frame, cursor, context);
                    this.Optionalempty = tmpOptionalempty;
                    break;
                }
                case 40:
                {
                    IeTvpPdchHeaderCcch tmpOptionalBlockHeaderCcch;
                    tmpOptionalBlockHeaderCcch = new IeTvpPdchHeaderCcch();
                    tmpOptionalBlockHeaderCcch.Decode(frame, cursor, context);
                    this.OptionalBlockHeaderCcch = tmpOptionalBlockHeaderCcch;
                    break;
                }
                case 41:
                {
                    break;
                }
                case 42:
                {
                    IeTvpPdchHeaderUnknown tmpOptionalBlockHeaderUnknown;
                    tmpOptionalBlockHeaderUnknown = new IeTvpPdchHeaderUnknown();
                    tmpOptionalBlockHeaderUnknown.Decode(frame, cursor, context);
                    this.OptionalBlockHeaderUnknown = tmpOptionalBlockHeaderUnknown;
                    break;
                }
                default:
                {
                    break;
                }
            }
            if (this.IEI == 1)
            {
                IeTvpRlcMacHeaderDL tmpOptionalGprsBlockHeader;
                tmpOptionalGprsBlockHeader = new IeTvpRlcMacHeaderDL();
                tmpOptionalGprsBlockHeader.Decode(frame, cursor, context);
                this.OptionalGprsBlockHeader = tmpOptionalGprsBlockHeader;
            }
            IeSaveBitPosition tmpheaderEndBitPositon;
            tmpheaderEndBitPositon = new IeSaveBitPosition();
            tmpheaderEndBitPositon.Decode(frame, cursor, context);
            this.headerEndBitPositon = tmpheaderEndBitPositon;
        }
		
		#endregion
		}
		#endregion
    }
}
