using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
public class IeSystem_Information_Container
{
    #region [Fields]
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }
    public IeAsn1PerDynamicOctetString mib
        { get; internal set; }
    public TagsysInfoTypeSB1 OptionalsysInfoTypeSB1
        { get; internal set; }
    public TagsysInfoTypeSB2 OptionalsysInfoTypeSB2
        { get; internal set; }
    public IeAsn1PerDynamicOctetString sysInfoType1
        { get; internal set; }
    public IeAsn1PerDynamicOctetString sysInfoType3
        { get; internal set; }
    public IeAsn1PerDynamicOctetString sysInfoType5
        { get; internal set; }
    public IeAsn1PerDynamicOctetString sysInfoType7
        { get; internal set; }
    public TagsysInfoType11 OptionalsysInfoType11
        { get; internal set; }
    public TagsysInfoType11bis OptionalsysInfoType11bis
        { get; internal set; }
    public TagsysInfoType12 OptionalsysInfoType12
        { get; internal set; }
    public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions
        { get; internal set; }
    #endregion

    #region [Public Methods]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap ieBitmapOfOptionalFlags_1 = new IeAsn1OptionalBitmap();
        ieBitmapOfOptionalFlags_1.Decode(frame, cursor, context, 6);
        this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags_1;
        IeAsn1PerDynamicOctetString iemib_1 = new IeAsn1PerDynamicOctetString();
        iemib_1.Decode(frame, cursor, context);
        this.mib = iemib_1;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            TagsysInfoTypeSB1 ieOptionalsysInfoTypeSB1_1 = new TagsysInfoTypeSB1();
            ieOptionalsysInfoTypeSB1_1.Decode(frame, cursor, context);
            this.OptionalsysInfoTypeSB1 = ieOptionalsysInfoTypeSB1_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            TagsysInfoTypeSB2 ieOptionalsysInfoTypeSB2_1 = new TagsysInfoTypeSB2();
            ieOptionalsysInfoTypeSB2_1.Decode(frame, cursor, context);
            this.OptionalsysInfoTypeSB2 = ieOptionalsysInfoTypeSB2_1;
        }
        IeAsn1PerDynamicOctetString iesysInfoType1_1 = new IeAsn1PerDynamicOctetString();
        iesysInfoType1_1.Decode(frame, cursor, context);
        this.sysInfoType1 = iesysInfoType1_1;
        IeAsn1PerDynamicOctetString iesysInfoType3_1 = new IeAsn1PerDynamicOctetString();
        iesysInfoType3_1.Decode(frame, cursor, context);
        this.sysInfoType3 = iesysInfoType3_1;
        IeAsn1PerDynamicOctetString iesysInfoType5_1 = new IeAsn1PerDynamicOctetString();
        iesysInfoType5_1.Decode(frame, cursor, context);
        this.sysInfoType5 = iesysInfoType5_1;
        IeAsn1PerDynamicOctetString iesysInfoType7_1 = new IeAsn1PerDynamicOctetString();
        iesysInfoType7_1.Decode(frame, cursor, context);
        this.sysInfoType7 = iesysInfoType7_1;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            TagsysInfoType11 ieOptionalsysInfoType11_1 = new TagsysInfoType11();
            ieOptionalsysInfoType11_1.Decode(frame, cursor, context);
            this.OptionalsysInfoType11 = ieOptionalsysInfoType11_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            TagsysInfoType11bis ieOptionalsysInfoType11bis_1 = new TagsysInfoType11bis();
            ieOptionalsysInfoType11bis_1.Decode(frame, cursor, context);
            this.OptionalsysInfoType11bis = ieOptionalsysInfoType11bis_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            TagsysInfoType12 ieOptionalsysInfoType12_1 = new TagsysInfoType12();
            ieOptionalsysInfoType12_1.Decode(frame, cursor, context);
            this.OptionalsysInfoType12 = ieOptionalsysInfoType12_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
            Tagvb50NonCriticalExtensions ieOptionalvb50NonCriticalExtensions_1 = new Tagvb50NonCriticalExtensions();
            ieOptionalvb50NonCriticalExtensions_1.Decode(frame, cursor, context);
            this.Optionalvb50NonCriticalExtensions = ieOptionalvb50NonCriticalExtensions_1;
        }
    }
    #endregion
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class TagsysInfoTypeSB1
    {
        #region [Fields]
        public IeAsn1PerDynamicOctetString sysInfoTypeSB1
            { get; internal set; }
        #endregion
    
        #region [Public Methods]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerDynamicOctetString iesysInfoTypeSB1_1 = new IeAsn1PerDynamicOctetString();
            iesysInfoTypeSB1_1.Decode(frame, cursor, context);
            this.sysInfoTypeSB1 = iesysInfoTypeSB1_1;
        }
        #endregion
    }
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class TagsysInfoTypeSB2
    {
        #region [Fields]
        public IeAsn1PerDynamicOctetString sysInfoTypeSB2
            { get; internal set; }
        #endregion
    
        #region [Public Methods]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerDynamicOctetString iesysInfoTypeSB2_1 = new IeAsn1PerDynamicOctetString();
            iesysInfoTypeSB2_1.Decode(frame, cursor, context);
            this.sysInfoTypeSB2 = iesysInfoTypeSB2_1;
        }
        #endregion
    }
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class TagsysInfoType11
    {
        #region [Fields]
        public IeAsn1PerDynamicOctetString sysInfoType11
            { get; internal set; }
        #endregion
    
        #region [Public Methods]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerDynamicOctetString iesysInfoType11_1 = new IeAsn1PerDynamicOctetString();
            iesysInfoType11_1.Decode(frame, cursor, context);
            this.sysInfoType11 = iesysInfoType11_1;
        }
        #endregion
    }
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class TagsysInfoType11bis
    {
        #region [Fields]
        public IeAsn1PerDynamicOctetString sysInfoType11bis
            { get; internal set; }
        #endregion
    
        #region [Public Methods]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerDynamicOctetString iesysInfoType11bis_1 = new IeAsn1PerDynamicOctetString();
            iesysInfoType11bis_1.Decode(frame, cursor, context);
            this.sysInfoType11bis = iesysInfoType11bis_1;
        }
        #endregion
    }
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class TagsysInfoType12
    {
        #region [Fields]
        public IeAsn1PerDynamicOctetString sysInfoType12
            { get; internal set; }
        #endregion
    
        #region [Public Methods]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerDynamicOctetString iesysInfoType12_1 = new IeAsn1PerDynamicOctetString();
            iesysInfoType12_1.Decode(frame, cursor, context);
            this.sysInfoType12 = iesysInfoType12_1;
        }
        #endregion
    }
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class Tagvb50NonCriticalExtensions
    {
        #region [Fields]
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions
            { get; internal set; }
        public IeSystem_Information_Container_vb50ext_IEs system_Information_Container_vb50ext
            { get; internal set; }
        public TagnonCriticalExtensions OptionalnonCriticalExtensions
            { get; internal set; }
        #endregion
    
        #region [Public Methods]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsvb50NonCriticalExtensions_1 = new IeAsn1OptionalBitmap();
            ieBitmapOfOptionalFlagsvb50NonCriticalExtensions_1.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlagsvb50NonCriticalExtensions = ieBitmapOfOptionalFlagsvb50NonCriticalExtensions_1;
            IeSystem_Information_Container_vb50ext_IEs iesystem_Information_Container_vb50ext_1 = new IeSystem_Information_Container_vb50ext_IEs();
            iesystem_Information_Container_vb50ext_1.Decode(frame, cursor, context);
            this.system_Information_Container_vb50ext = iesystem_Information_Container_vb50ext_1;
            if (this.BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
            {
                TagnonCriticalExtensions ieOptionalnonCriticalExtensions_1 = new TagnonCriticalExtensions();
                ieOptionalnonCriticalExtensions_1.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtensions = ieOptionalnonCriticalExtensions_1;
            }
        }
        #endregion
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
        public class TagnonCriticalExtensions
        {
            #region [Public Methods]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion
        }
    }
}
}
