namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeGanssReqGenericData
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public System.Nullable<byte> OptionalganssId { get; internal set; }
        public byte ganssRealTimeIntegrity { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeDGANSS_Sig_Id_Req OptionalganssDifferentialCorrection { get; internal set; }
        public byte ganssAlmanac { get; internal set; }
        public byte ganssNavigationModel { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData.TagganssTimeModelGNSS_GNSS OptionalganssTimeModelGNSS_GNSS { get; internal set; }
        public byte ganssReferenceMeasurementInfo { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeGanssDataBits OptionalganssDataBits { get; internal set; }
        public byte ganssUTCModel { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeGanssNavigationModelAdditionalData OptionalganssNavigationModelAdditionalData { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Read the optional flags
            IeAsn1OptionalBitmap brOptionalFlags = new IeAsn1OptionalBitmap();
            brOptionalFlags.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = brOptionalFlags;

            // 1
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalganssId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3);
            }


            // 2
            ganssRealTimeIntegrity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // 3
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ieDGANSS_Sig_Id_Req = new NORRIRA.Decoder.Messages.L3.IeDGANSS_Sig_Id_Req();
                ieDGANSS_Sig_Id_Req.Decode(frame, cursor, context);
                OptionalganssDifferentialCorrection = ieDGANSS_Sig_Id_Req;
            }


            // 4
            ganssAlmanac = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // 5
            ganssNavigationModel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // 6
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var tagganssTimeModelGNSS_GNSS1 = new TagganssTimeModelGNSS_GNSS();
                tagganssTimeModelGNSS_GNSS1.Decode(frame, cursor, context);
                OptionalganssTimeModelGNSS_GNSS = tagganssTimeModelGNSS_GNSS1;
            }


            // 7
            ganssReferenceMeasurementInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // 8
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var ieGanssDataBits = new NORRIRA.Decoder.Messages.L3.IeGanssDataBits();
                ieGanssDataBits.Decode(frame, cursor, context);
                OptionalganssDataBits = ieGanssDataBits;
            }


            // 9
            ganssUTCModel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // 10
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var ieGanssNavigationModelAdditionalData = new NORRIRA.Decoder.Messages.L3.IeGanssNavigationModelAdditionalData();
                ieGanssNavigationModelAdditionalData.Decode(frame, cursor, context);
                OptionalganssNavigationModelAdditionalData = ieGanssNavigationModelAdditionalData;
            }


        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
        public class TagganssTimeModelGNSS_GNSS
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganssTimeModelGNSS_GNSS;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganssTimeModelGNSS_GNSS
            {
                get
                {
                    if (m__BitStringArray_ganssTimeModelGNSS_GNSS == null)
                    {
                        m__BitStringArray_ganssTimeModelGNSS_GNSS = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_ganssTimeModelGNSS_GNSS;
                }
                internal set
                {
                    m__BitStringArray_ganssTimeModelGNSS_GNSS = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var tagganssTimeModelGNSS_GNSS = new System.Collections.Generic.List<byte>(8);
                for (int itr = 0; itr < 8; itr++)
                {
                    tagganssTimeModelGNSS_GNSS.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_ganssTimeModelGNSS_GNSS = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tagganssTimeModelGNSS_GNSS);
            }
        }
    }
#pragma warning restore 1591
}
