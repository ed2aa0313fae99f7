using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;




namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_LogicalChannelMapping
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}

        public IeUL_TransportChannelType ul_TransportChannelType {get; internal set;}

        public IeLogicalChannelIdentity OptionallogicalChannelIdentity {get; internal set;}

         public byte _choice_2 {get; internal set;}

        public TagallSizes OptionalallSizes {get; internal set;}

        #region Nested Types

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagallSizes
        {
            #region Functions

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }//Decode

            #endregion //Functions
        }//Choice Nested Class

        #endregion //Nested Types

        public Tagconfigured Optionalconfigured {get; internal set;}

        #region Nested Types

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagconfigured
        {
            #region Functions

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }//Decode

            #endregion //Functions
        }//Choice Nested Class

        #endregion //Nested Types

        public IeRLC_SizeExplicitList OptionalexplicitList {get; internal set;}

        public IeMAC_LogicalChannelPriority mac_LogicalChannelPriority {get; internal set;}

        #endregion //Properties

        #region Functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            this.BitmapOfOptionalFlags = _tempBitmapOfOptionalFlags;


            IeUL_TransportChannelType _tempul_TransportChannelType = new IeUL_TransportChannelType();
            _tempul_TransportChannelType.Decode(frame, cursor, context);

            this.ul_TransportChannelType = _tempul_TransportChannelType;


            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

            IeLogicalChannelIdentity __tempOptionallogicalChannelIdentity = new IeLogicalChannelIdentity();
            __tempOptionallogicalChannelIdentity.Decode(frame, cursor, context);
            this.OptionallogicalChannelIdentity = __tempOptionallogicalChannelIdentity;
            }


            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            switch (_choice_2)
            {
                case 0:
            TagallSizes __tempOptionalallSizes = new TagallSizes();
            __tempOptionalallSizes.Decode(frame, cursor, context);
            this.OptionalallSizes = __tempOptionalallSizes;

                    break;
                case 1:
            Tagconfigured __tempOptionalconfigured = new Tagconfigured();
            __tempOptionalconfigured.Decode(frame, cursor, context);
            this.Optionalconfigured = __tempOptionalconfigured;

                    break;
                case 2:
            IeRLC_SizeExplicitList __tempOptionalexplicitList = new IeRLC_SizeExplicitList();
            __tempOptionalexplicitList.Decode(frame, cursor, context);
            this.OptionalexplicitList = __tempOptionalexplicitList;

                    break;
            }
            IeMAC_LogicalChannelPriority _tempmac_LogicalChannelPriority = new IeMAC_LogicalChannelPriority();
            _tempmac_LogicalChannelPriority.Decode(frame, cursor, context);

            this.mac_LogicalChannelPriority = _tempmac_LogicalChannelPriority;

        }//Decode

        #endregion //Functions
    }
}
