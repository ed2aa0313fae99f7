using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
    [DisplayName("KPI Start Report")]
    [MessageAttribute(MessageIdentity.KpiStartReport)]
    [ParentMessage(173, typeof(DataMessage))]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public partial class KpiStartReport : DataMessage
    {
        private IeGprsAvailability gprsAvailability;
        private IeKpiType kpiType;
        private IeLocationCategory locationCategory;
        private IePhonenumber phonenumber;
        private IeWcdmaAvailability wcdmaAvailability;

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof ( KpiStartReport ) );
        } // IdentifyMessage
        /// <summary>
        /// This method creates Messages according to the type specified in Identity.
        /// </summary>
        /// <param name="identity">The identity of the frame which is to be decoded.</param>
        /// <param name="data">Data buffer containing the frame</param>
        /// <returns>The Message object created with the input frame and the identity.</returns>
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new KpiStartReport( identity, data );
        } // CreateMessage
        /// <summary>
        /// Optional Attribute Getters
        /// </summary>
        public IeGprsAvailability OptionalgprsAvailability
        {
            get
            {
                return gprsAvailability;
            }
            internal set
            {
                gprsAvailability = value;
            }
        } // OptionalgprsAvailability
        public IeKpiType OptionalkpiType
        {
            get
            {
                return kpiType;
            }
            internal set
            {
                kpiType = value;
            }
        } // OptionalkpiType
        public IeLocationCategory OptionallocationCategory
        {
            get
            {
                return locationCategory;
            }
            internal set
            {
                locationCategory = value;
            }
        } // OptionallocationCategory
        public IePhonenumber Optionalphonenumber
        {
            get
            {
                return phonenumber;
            }
            internal set
            {
                phonenumber = value;
            }
        } // Optionalphonenumber
        public IeWcdmaAvailability OptionalwcdmaAvailability
        {
            get
            {
                return wcdmaAvailability;
            }
            internal set
            {
                wcdmaAvailability = value;
            }
        } // OptionalwcdmaAvailability
        /// <summary>
        /// This method decodes the message from the frame data. This would be used when ever we have to create a message
        /// after the Identification process is complete.
        /// </summary>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );
            bool err=false;
            while(!err)
            {
                // Binding The Instance for the Optional as gprsAvailability
                if( OptionalgprsAvailability == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 80 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeGprsAvailability optionalgprsAvailability = new IeGprsAvailability();
                        optionalgprsAvailability.Decode( frame, cursor, context );
                        OptionalgprsAvailability = optionalgprsAvailability;
                        continue;
                    }
                }

                // Binding The Instance for the Optional as kpiType
                if( OptionalkpiType == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 81 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeKpiType optionalkpiType = new IeKpiType();
                        optionalkpiType.Decode( frame, cursor, context );
                        OptionalkpiType = optionalkpiType;
                        continue;
                    }
                }

                // Binding The Instance for the Optional as asn_locationCategory
                if( OptionallocationCategory == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 82 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeLocationCategory optionallocationCategory = new IeLocationCategory();
                        optionallocationCategory.Decode( frame, cursor, context );
                        OptionallocationCategory = optionallocationCategory;
                        continue;
                    }
                }

                // Binding The Instance for the Optional as asn_phonenumber
                if( Optionalphonenumber == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 83 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IePhonenumber optionalphonenumber = new IePhonenumber();
                        optionalphonenumber.Decode( frame, cursor, context );
                        Optionalphonenumber = optionalphonenumber;
                        continue;
                    }
                }

                // Binding The Instance for the Optional as asn_wcdmaAvailability
                if( OptionalwcdmaAvailability == null )
                {
                    if( DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 84 ) )
                    {
                        // The Instance for the Optional decodedMessage
                        IeWcdmaAvailability optionalwcdmaAvailability = new IeWcdmaAvailability();
                        optionalwcdmaAvailability.Decode( frame, cursor, context );
                        OptionalwcdmaAvailability = optionalwcdmaAvailability;
                        continue;
                    }
                }
                err=true;

            }

        }

    }

}
