using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
#line default
    /// <summary>
    /// Message Description
    /// </summary>
	#region Codec Generator Attributes 
	[Serializable]
	[ParentMessage(46188, typeof(LGLogMessage))]
    [Message(LGLteNeighborCellList2Identity.ID)]
    [DisplayName("LTE Neighbor Cell List 2")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	#endregion
	public class LGLteNeighborCellList2 : LGLogMessage
	{
		#region Fields
		private NeighborMeasurentType cellType;
		private UInt32 reserved;
        private IeIntraFrequencyCellList optionalIntraFrequencyCellList;
        private IeInterFrequencyCellList optionalInterFrequencyCellList;
        #endregion

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager,  data, typeof( LGLteNeighborCellList2 ));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
		    return new LGLteNeighborCellList2(identity,  data) ;
        }

        protected LGLteNeighborCellList2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
               base( identity,  data )
        {
        #line hidden
        }
        
        /// <summary>
        /// The Cell Type
        /// </summary>
        public NeighborMeasurentType CellType
        {
            get
            {
                return cellType;
            }
            internal set { cellType = value; }
        }
        
        /// <summary>
        /// The Reserved
        /// </summary>
        public UInt32 Reserved
        {
            get
            {
                return reserved;
            }
            internal set { reserved = value; }
        }
        
        /// <summary>
        /// The Optional Intra Frequency Cell List
        /// </summary>
        public IeIntraFrequencyCellList OptionalIntraFrequencyCellList
        {
            get
            {
                return optionalIntraFrequencyCellList;
            }
            internal set 
            {
                optionalIntraFrequencyCellList = value;
            }
        }
        
        /// <summary>
        /// The Optional Inter Frequency Cell List
        /// </summary>
        public IeInterFrequencyCellList OptionalInterFrequencyCellList
        {
            get
            {
                return optionalInterFrequencyCellList;
            }
            internal set 
            {
                optionalInterFrequencyCellList = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            CellType = (NeighborMeasurentType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            Reserved = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            switch(this.CellType)
            {
                case NeighborMeasurentType.IntraCell:
                    {
                        IeIntraFrequencyCellList optionalIntraFrequencyCellList = new IeIntraFrequencyCellList();
                        optionalIntraFrequencyCellList.Decode(frame, cursor,context);
                        OptionalIntraFrequencyCellList = optionalIntraFrequencyCellList;
                        break;
                    }
                case NeighborMeasurentType.InterCell:
                    {
                        IeInterFrequencyCellList optionalInterFrequencyCellList = new IeInterFrequencyCellList();
                        optionalInterFrequencyCellList.Decode(frame, cursor,context);
                        OptionalInterFrequencyCellList = optionalInterFrequencyCellList;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
		}
	}
}
