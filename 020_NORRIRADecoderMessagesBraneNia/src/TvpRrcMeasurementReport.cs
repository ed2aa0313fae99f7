#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Internal;
	using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
	using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Configuration;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
	using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

	/// <summary>
	/// Source: SimpleMessage TvpRrcMeasurementReport
	/// </summary>
    [ParentMessage(406, typeof(TvpMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity) 20740)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC Measurement Report")]
	[Serializable]
    public class TvpRrcMeasurementReport : TvpMessage
	{
        /// <summary>
        /// Repeating bounded info element: Contents
        /// </summary>
        private ReadOnlyCollection<ContentsElement> m_contents;
        
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRrcMeasurementReport));
		}
		
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpRrcMeasurementReport(identity, data);
		}
		
		protected TvpRrcMeasurementReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

        /// <summary>
        /// Repeating bounded info element: Contents
        /// </summary>
        /// <remarks>Lead-selector: 67</remarks>
        public ReadOnlyCollection<ContentsElement> Contents
        {
            get { return m_contents ?? (m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(new List<ContentsElement>())); }
            internal set { m_contents = value; }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
			// Base decode...
            base.DecodeMessage(frame, cursor, context);

            // Decode repeating bounded info elements: Contents
            {
                List<ContentsElement> list_contents = new List<ContentsElement>(67);
                int index_contents = 0;

                // Read while below the bound and enough bits remain...
                while (index_contents < 67 && cursor.BitsLeft > 15)
                {
                    ContentsElement element = new ContentsElement();
                    element.Decode(frame, cursor, context);

                    // Add to list...
                    list_contents.Add(element);

                    // Iterator...
                    index_contents++;
                }

                // We're done...
                Contents = new ReadOnlyCollection<ContentsElement>(list_contents);
            }
        }

        /// <summary>
        /// Source: NestedMessage Contents  
        /// Repeating bounded info element
        /// </summary>
        /// <remarks>Lead-selector: 67</remarks>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class ContentsElement
        {
            /// <summary>
            /// Non-Optional
            /// </summary>
            private byte m_rLCIei;

            /// <summary>
            /// Non-Optional
            /// </summary>
            private byte m_rLCIeiLength;

            /// <summary>
            /// Sub-message: IeRLC_TvpMeasurementReportFormat1
            /// </summary>
            private IeRLC_TvpMeasurementReportFormat1 m_rrcUarfcn;

            /// <summary>
            /// Sub-message: IeRLC_TvpMeasurementReportFormat2
            /// </summary>
            private IeRLC_TvpMeasurementReportFormat2 m_rrcCellUtranComplete;

            /// <summary>
            /// Sub-message: IeRLC_TvpMeasurementReportFormat3
            /// </summary>
            private IeRLC_TvpMeasurementReportFormat3 m_rrcCellGsm;

            /// <summary>
            /// Sub-message: IeRLC_TvpMeasurementReportFormat4
            /// </summary>
            private IeRLC_TvpMeasurementReportFormat4 m_rrcCellUtranCell;

            /// <summary>
            /// Sub-message: IeRLC_TvpMeasurementReportFormat5
            /// </summary>
            private IeRLC_TvpMeasurementReportFormat5 m_TvpMeasurementReportFormat5;
            
            /// <summary>
            /// Non-Optional
            /// </summary>
            public byte RLCIei
            {
                get { return m_rLCIei; }
                internal set { m_rLCIei = value; }
            }
            
            /// <summary>
            /// Non-Optional
            /// </summary>
            public byte RLCIeiLength
            {
                get { return m_rLCIeiLength; }
                internal set { m_rLCIeiLength = value; }
            }
            
            /// <summary>
            /// Optional
            /// </summary>
            public IeRLC_TvpMeasurementReportFormat1 OptionalRrcUarfcn
            {
                get { return m_rrcUarfcn; }
                internal set { m_rrcUarfcn = value; }
            }

            /// <summary>
            /// Optional
            /// </summary>
            public IeRLC_TvpMeasurementReportFormat2 OptionalRrcCellUtranComplete
            {
                get { return m_rrcCellUtranComplete; }
                internal set { m_rrcCellUtranComplete = value; }
            }

            /// <summary>
            /// Optional
            /// </summary>
            public IeRLC_TvpMeasurementReportFormat3 OptionalRrcCellGsm
            {
                get { return m_rrcCellGsm; }
                internal set { m_rrcCellGsm = value; }
            }

            /// <summary>
            /// Optional
            /// </summary>
            public IeRLC_TvpMeasurementReportFormat4 OptionalRrcCellUtranCell
            {
                get { return m_rrcCellUtranCell; }
                internal set { m_rrcCellUtranCell = value; }
            }

            /// <summary>
            /// Optional
            /// </summary>
            public IeRLC_TvpMeasurementReportFormat5 OptionalTvpMeasurementReportFormat5
            {
                get { return m_TvpMeasurementReportFormat5; }
                internal set { m_TvpMeasurementReportFormat5 = value; }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                RLCIei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (1 > RLCIei || 5 < RLCIei)
                {
                    // Add warning...
                    context.AddRangeFaultWarning("RLCIei", RLCIei, "Value should be in range 1 to 4", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                RLCIeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // Read lead-selected message...
                switch (RLCIei)
                {
                     case 1: // IeRLC_TvpMeasurementReportFormat1
                     {
                         IeRLC_TvpMeasurementReportFormat1 optional = new IeRLC_TvpMeasurementReportFormat1();
                         optional.Decode(frame, cursor, context);

                         OptionalRrcUarfcn = optional;
                     }
                     break;

                     case 2: // IeRLC_TvpMeasurementReportFormat2
                     {
                         IeRLC_TvpMeasurementReportFormat2 optional = new IeRLC_TvpMeasurementReportFormat2();
                         optional.Decode(frame, cursor, context, RLCIeiLength);

                         OptionalRrcCellUtranComplete = optional;
                     }
                     break;

                     case 3: // IeRLC_TvpMeasurementReportFormat3
                     {
                         IeRLC_TvpMeasurementReportFormat3 optional = new IeRLC_TvpMeasurementReportFormat3();
                         optional.Decode(frame, cursor, context, RLCIeiLength);

                         OptionalRrcCellGsm = optional;
                     }
                     break;

                     case 4: // IeRLC_TvpMeasurementReportFormat4
                     {
                         IeRLC_TvpMeasurementReportFormat4 optional = new IeRLC_TvpMeasurementReportFormat4();
                         optional.Decode(frame, cursor, context);

                         OptionalRrcCellUtranCell = optional;
                     }
                     break;

                     case 5: // IeRLC_TvpMeasurementReportFormat5
                     {
                         IeRLC_TvpMeasurementReportFormat5 optional = new IeRLC_TvpMeasurementReportFormat5();
                         optional.Decode(frame, cursor, context, RLCIeiLength);

                         OptionalTvpMeasurementReportFormat5 = optional;
                     }
                     break;


                    default: // Unhandled
                        return;
                }
            }
        }
    }
}
