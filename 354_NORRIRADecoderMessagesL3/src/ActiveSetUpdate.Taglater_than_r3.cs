using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    public partial class ActiveSetUpdate : WcdmaRrcDcchDownlinkMessage
    {
		#region Taglater_than_r3
		[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Taglater_than_r3
            {
        		#region Taglater_than_r3s Members (3)

                    public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

                    public	byte _choice_4 { get; internal set; }

                    public	Tagr6  Optionalr6 { get; internal set; }

                    public	TagcriticalExtensions  OptionalcriticalExtensions { get; internal set; }
                    #endregion Taglater_than_r3s Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Taglater_than_r3 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                        this.rrc_TransactionIdentifier.Decode(frame, cursor, context);

                        _choice_4 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                        switch (_choice_4)
                        {
                            case (byte)0: 
                                var Optionalr6_temp = new Tagr6();
                                Optionalr6_temp.Decode(frame, cursor, context);
                                Optionalr6 = Optionalr6_temp;  
                                break;
                            case (byte)1: 
                                var OptionalcriticalExtensions_temp = new TagcriticalExtensions();
                                OptionalcriticalExtensions_temp.Decode(frame, cursor, context);
                                OptionalcriticalExtensions = OptionalcriticalExtensions_temp;  
                                break;
                            default: break;
                        }
                    }
                    #endregion
        		[Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagr6
                    {
        		#region Tagr6s Members (4)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 { get; internal set; }

                    public IeActiveSetUpdate_r6_IEs activeSetUpdate_r6 { get; internal set; }

                    public	IeAsn1PerDynamicBitString  OptionalactiveSetUpdate_r6_add_ext { get; internal set; }

                    public	Tagv6b0NonCriticalExtensions  Optionalv6b0NonCriticalExtensions { get; internal set; }
                    #endregion Tagr6s Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagr6 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagsr6 = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_r6 = new IeActiveSetUpdate_r6_IEs();
                        this.activeSetUpdate_r6.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalactiveSetUpdate_r6_add_ext  = new IeAsn1PerDynamicBitString();
                            OptionalactiveSetUpdate_r6_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1))
                        {
                            Optionalv6b0NonCriticalExtensions  = new Tagv6b0NonCriticalExtensions();
                            Optionalv6b0NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv6b0NonCriticalExtensions
                        {
        		#region Tagv6b0NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v6b0ext_IEs activeSetUpdate_v6b0ext { get; internal set; }

                    public	TagnonCriticalExtensions_1  OptionalnonCriticalExtensions_1 { get; internal set; }
                    #endregion Tagv6b0NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv6b0NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv6b0NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_v6b0ext = new IeActiveSetUpdate_v6b0ext_IEs();
                        this.activeSetUpdate_v6b0ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalnonCriticalExtensions_1  = new TagnonCriticalExtensions_1();
                            OptionalnonCriticalExtensions_1.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions_1
                            {
        		#region TagnonCriticalExtensions_1 Members (0)

                    // Empty Sequence
                    #endregion TagnonCriticalExtensions_1 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagnonCriticalExtensions_1 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                            }
                            #endregion
                        }
                    }
                    }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagcriticalExtensions
                    {
        		#region TagcriticalExtensions Members (3)

                    public	byte _choice_6 { get; internal set; }

                    public	Tagr7  Optionalr7 { get; internal set; }

                    public	TagcriticalExtensions_1  OptionalcriticalExtensions_1 { get; internal set; }
                    #endregion TagcriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagcriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _choice_6 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                        switch (_choice_6)
                        {
                            case (byte)0: 
                                var Optionalr7_temp = new Tagr7();
                                Optionalr7_temp.Decode(frame, cursor, context);
                                Optionalr7 = Optionalr7_temp;  
                                break;
                            case (byte)1: 
                                var OptionalcriticalExtensions_1_temp = new TagcriticalExtensions_1();
                                OptionalcriticalExtensions_1_temp.Decode(frame, cursor, context);
                                OptionalcriticalExtensions_1 = OptionalcriticalExtensions_1_temp;  
                                break;
                            default: break;
                        }
                    }
                    #endregion
        		[Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagr7
                        {
        		#region Tagr7s Members (4)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; }

                    public IeActiveSetUpdate_r7_IEs activeSetUpdate_r7 { get; internal set; }

                    public	IeAsn1PerDynamicBitString  OptionalactiveSetUpdate_r7_add_ext { get; internal set; }

                    public	Tagv780NonCriticalExtensions  Optionalv780NonCriticalExtensions { get; internal set; }
                    #endregion Tagr7s Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagr7 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagsr7 = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_r7 = new IeActiveSetUpdate_r7_IEs();
                        this.activeSetUpdate_r7.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalactiveSetUpdate_r7_add_ext  = new IeAsn1PerDynamicBitString();
                            OptionalactiveSetUpdate_r7_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1))
                        {
                            Optionalv780NonCriticalExtensions  = new Tagv780NonCriticalExtensions();
                            Optionalv780NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv780NonCriticalExtensions
                            {
        		#region Tagv780NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v780ext_IEs activeSetUpdate_v780ext { get; internal set; }

                    public	Tagv7f0NonCriticalExtensions  Optionalv7f0NonCriticalExtensions { get; internal set; }
                    #endregion Tagv780NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv780NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv780NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_v780ext = new IeActiveSetUpdate_v780ext_IEs();
                        this.activeSetUpdate_v780ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalv7f0NonCriticalExtensions  = new Tagv7f0NonCriticalExtensions();
                            Optionalv7f0NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv7f0NonCriticalExtensions
                            {
        		#region Tagv7f0NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v7f0ext_IEs activeSetUdpate_v7f0ext { get; internal set; }

                    public	Tagv7g0NonCriticalExtensions  Optionalv7g0NonCriticalExtensions { get; internal set; }
                    #endregion Tagv7f0NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv7f0NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv7f0NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUdpate_v7f0ext = new IeActiveSetUpdate_v7f0ext_IEs();
                        this.activeSetUdpate_v7f0ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalv7g0NonCriticalExtensions  = new Tagv7g0NonCriticalExtensions();
                            Optionalv7g0NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7g0NonCriticalExtensions
                                {
        		#region Tagv7g0NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v7g0ext_IEs activeSetUdpate_v7g0ext { get; internal set; }

                    public	TagnonCriticalExtensions_2  OptionalnonCriticalExtensions_2 { get; internal set; }
                    #endregion Tagv7g0NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv7g0NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv7g0NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUdpate_v7g0ext = new IeActiveSetUpdate_v7g0ext_IEs();
                        this.activeSetUdpate_v7g0ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalnonCriticalExtensions_2  = new TagnonCriticalExtensions_2();
                            OptionalnonCriticalExtensions_2.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagnonCriticalExtensions_2
                                    {
        		#region TagnonCriticalExtensions_2 Members (0)

                    // Empty Sequence
                    #endregion TagnonCriticalExtensions_2 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagnonCriticalExtensions_2 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                    }
                                    #endregion
                                }
                            }
                        }
                    }
                        }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagcriticalExtensions_1
                    {
        		#region TagcriticalExtensions_1 Members (3)

                    public	byte _choice_8 { get; internal set; }

                    public	Tagr8  Optionalr8 { get; internal set; }

                    public	TagcriticalExtensions_2  OptionalcriticalExtensions_2 { get; internal set; }
                    #endregion TagcriticalExtensions_1 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagcriticalExtensions_1 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _choice_8 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                        switch (_choice_8)
                        {
                            case (byte)0: 
                                var Optionalr8_temp = new Tagr8();
                                Optionalr8_temp.Decode(frame, cursor, context);
                                Optionalr8 = Optionalr8_temp;  
                                break;
                            case (byte)1: 
                                var OptionalcriticalExtensions_2_temp = new TagcriticalExtensions_2();
                                OptionalcriticalExtensions_2_temp.Decode(frame, cursor, context);
                                OptionalcriticalExtensions_2 = OptionalcriticalExtensions_2_temp;  
                                break;
                            default: break;
                        }
                    }
                    #endregion
        		[Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagr8
                        {
        		#region Tagr8s Members (4)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 { get; internal set; }

                    public IeActiveSetUpdate_r8_IEs activeSetUpdate_r8 { get; internal set; }

                    public	IeAsn1PerDynamicBitString  OptionalactiveSetUpdate_r8_add_ext { get; internal set; }

                    public	Tagv890NonCriticalExtensions  Optionalv890NonCriticalExtensions { get; internal set; }
                    #endregion Tagr8s Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagr8 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagsr8 = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_r8 = new IeActiveSetUpdate_r8_IEs();
                        this.activeSetUpdate_r8.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalactiveSetUpdate_r8_add_ext  = new IeAsn1PerDynamicBitString();
                            OptionalactiveSetUpdate_r8_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1))
                        {
                            Optionalv890NonCriticalExtensions  = new Tagv890NonCriticalExtensions();
                            Optionalv890NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv890NonCriticalExtensions
                            {
        		#region Tagv890NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v890ext_IEs activeSetUpdate_v890ext { get; internal set; }

                    public	Tagv7g0NonCriticalExtensions_1  Optionalv7g0NonCriticalExtensions_1 { get; internal set; }
                    #endregion Tagv890NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv890NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv890NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_v890ext = new IeActiveSetUpdate_v890ext_IEs();
                        this.activeSetUpdate_v890ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalv7g0NonCriticalExtensions_1  = new Tagv7g0NonCriticalExtensions_1();
                            Optionalv7g0NonCriticalExtensions_1.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7g0NonCriticalExtensions_1
                                {
        		#region Tagv7g0NonCriticalExtensions_1 Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v7g0ext_IEs activeSetUpdate_v7g0ext { get; internal set; }

                    public	TagnonCriticalExtensions_3  OptionalnonCriticalExtensions_3 { get; internal set; }
                    #endregion Tagv7g0NonCriticalExtensions_1 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv7g0NonCriticalExtensions_1 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv7g0NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_v7g0ext = new IeActiveSetUpdate_v7g0ext_IEs();
                        this.activeSetUpdate_v7g0ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalnonCriticalExtensions_3  = new TagnonCriticalExtensions_3();
                            OptionalnonCriticalExtensions_3.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagnonCriticalExtensions_3
                                    {
        		#region TagnonCriticalExtensions_3 Members (0)

                    // Empty Sequence
                    #endregion TagnonCriticalExtensions_3 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagnonCriticalExtensions_3 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                    }
                                    #endregion
                                }
                            }
                        }
                        }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagcriticalExtensions_2
                        {
        		#region TagcriticalExtensions_2 Members (3)

                    public	byte _choice_10 { get; internal set; }

                    public	Tagr9  Optionalr9 { get; internal set; }

                    public	TagcriticalExtensions_3  OptionalcriticalExtensions_3 { get; internal set; }
                    #endregion TagcriticalExtensions_2 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagcriticalExtensions_2 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _choice_10 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                        switch (_choice_10)
                        {
                            case (byte)0: 
                                var Optionalr9_temp = new Tagr9();
                                Optionalr9_temp.Decode(frame, cursor, context);
                                Optionalr9 = Optionalr9_temp;  
                                break;
                            case (byte)1: 
                                var OptionalcriticalExtensions_3_temp = new TagcriticalExtensions_3();
                                OptionalcriticalExtensions_3_temp.Decode(frame, cursor, context);
                                OptionalcriticalExtensions_3 = OptionalcriticalExtensions_3_temp;  
                                break;
                            default: break;
                        }
                    }
                    #endregion
        		[Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagr9
                            {
        		#region Tagr9s Members (4)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9 { get; internal set; }

                    public IeActiveSetUpdate_r9_IEs activeSetUpdate_r9 { get; internal set; }

                    public	IeAsn1PerDynamicBitString  OptionalactiveSetUpdate_r9_add_ext { get; internal set; }

                    public	Tagv950NonCriticalExtensions  Optionalv950NonCriticalExtensions { get; internal set; }
                    #endregion Tagr9s Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagr9 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagsr9 = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_r9 = new IeActiveSetUpdate_r9_IEs();
                        this.activeSetUpdate_r9.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalactiveSetUpdate_r9_add_ext  = new IeAsn1PerDynamicBitString();
                            OptionalactiveSetUpdate_r9_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1))
                        {
                            Optionalv950NonCriticalExtensions  = new Tagv950NonCriticalExtensions();
                            Optionalv950NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv950NonCriticalExtensions
                                {
        		#region Tagv950NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv950NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v950ext_IEs activeSetUpdate_v950ext { get; internal set; }

                    public	TagnonCriticalExtensions_4  OptionalnonCriticalExtensions_4 { get; internal set; }
                    #endregion Tagv950NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv950NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv950NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_v950ext = new IeActiveSetUpdate_v950ext_IEs();
                        this.activeSetUpdate_v950ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv950NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalnonCriticalExtensions_4  = new TagnonCriticalExtensions_4();
                            OptionalnonCriticalExtensions_4.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagnonCriticalExtensions_4
                                    {
        		#region TagnonCriticalExtensions_4 Members (0)

                    // Empty Sequence
                    #endregion TagnonCriticalExtensions_4 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagnonCriticalExtensions_4 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                    }
                                    #endregion
                                }
                            }
                            }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagcriticalExtensions_3
                            {
        		#region TagcriticalExtensions_3 Members (3)

                    public	byte _choice_12 { get; internal set; }

                    public	Tagr10  Optionalr10 { get; internal set; }

                    public	TagcriticalExtensions_4  OptionalcriticalExtensions_4 { get; internal set; }
                    #endregion TagcriticalExtensions_3 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagcriticalExtensions_3 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _choice_12 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                        switch (_choice_12)
                        {
                            case (byte)0: 
                                var Optionalr10_temp = new Tagr10();
                                Optionalr10_temp.Decode(frame, cursor, context);
                                Optionalr10 = Optionalr10_temp;  
                                break;
                            case (byte)1: 
                                var OptionalcriticalExtensions_4_temp = new TagcriticalExtensions_4();
                                OptionalcriticalExtensions_4_temp.Decode(frame, cursor, context);
                                OptionalcriticalExtensions_4 = OptionalcriticalExtensions_4_temp;  
                                break;
                            default: break;
                        }
                    }
                    #endregion
        		[Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagr10
                                {
        		#region Tagr10s Members (4)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 { get; internal set; }

                    public IeActiveSetUpdate_r10_IEs activeSetUpdate_r10 { get; internal set; }

                    public	IeAsn1PerDynamicBitString  OptionalactiveSetUpdate_r10_add_ext { get; internal set; }

                    public	Tagvb50NonCriticalExtensions  Optionalvb50NonCriticalExtensions { get; internal set; }
                    #endregion Tagr10s Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagr10 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagsr10 = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_r10 = new IeActiveSetUpdate_r10_IEs();
                        this.activeSetUpdate_r10.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalactiveSetUpdate_r10_add_ext  = new IeAsn1PerDynamicBitString();
                            OptionalactiveSetUpdate_r10_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1))
                        {
                            Optionalvb50NonCriticalExtensions  = new Tagvb50NonCriticalExtensions();
                            Optionalvb50NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagvb50NonCriticalExtensions
                                    {
        		#region Tagvb50NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_vb50ext_IEs activeSetUpdate_vb50ext { get; internal set; }

                    public	TagnonCriticalExtensions_5  OptionalnonCriticalExtensions_5 { get; internal set; }
                    #endregion Tagvb50NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagvb50NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsvb50NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_vb50ext = new IeActiveSetUpdate_vb50ext_IEs();
                        this.activeSetUpdate_vb50ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalnonCriticalExtensions_5  = new TagnonCriticalExtensions_5();
                            OptionalnonCriticalExtensions_5.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagnonCriticalExtensions_5
                                        {
        		#region TagnonCriticalExtensions_5 Members (0)

                    // Empty Sequence
                    #endregion TagnonCriticalExtensions_5 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagnonCriticalExtensions_5 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                        }
                                        #endregion
                                    }
                                }
                                }
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagcriticalExtensions_4
                                {
        		#region TagcriticalExtensions_4 Members (3)

                    public	byte _choice_14 { get; internal set; }

                    public	Tagr11  Optionalr11 { get; internal set; }

                    public	TagcriticalExtensions_5  OptionalcriticalExtensions_5 { get; internal set; }
                    #endregion TagcriticalExtensions_4 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagcriticalExtensions_4 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _choice_14 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                        switch (_choice_14)
                        {
                            case (byte)0: 
                                var Optionalr11_temp = new Tagr11();
                                Optionalr11_temp.Decode(frame, cursor, context);
                                Optionalr11 = Optionalr11_temp;  
                                break;
                            case (byte)1: 
                                var OptionalcriticalExtensions_5_temp = new TagcriticalExtensions_5();
                                OptionalcriticalExtensions_5_temp.Decode(frame, cursor, context);
                                OptionalcriticalExtensions_5 = OptionalcriticalExtensions_5_temp;  
                                break;
                            default: break;
                        }
                    }
                    #endregion
        		[Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagr11
                                    {
        		#region Tagr11s Members (4)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; }

                    public IeActiveSetUpdate_r11_IEs activeSetUpdate_r11 { get; internal set; }

                    public	IeAsn1PerDynamicBitString  OptionalactiveSetUpdate_r11_add_ext { get; internal set; }

                    public	TagnonCriticalExtensions_6  OptionalnonCriticalExtensions_6 { get; internal set; }
                    #endregion Tagr11s Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagr11 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagsr11 = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_r11 = new IeActiveSetUpdate_r11_IEs();
                        this.activeSetUpdate_r11.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalactiveSetUpdate_r11_add_ext  = new IeAsn1PerDynamicBitString();
                            OptionalactiveSetUpdate_r11_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
                        {
                            OptionalnonCriticalExtensions_6  = new TagnonCriticalExtensions_6();
                            OptionalnonCriticalExtensions_6.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagnonCriticalExtensions_6
                                        {
        		#region TagnonCriticalExtensions_6 Members (0)

                    // Empty Sequence
                    #endregion TagnonCriticalExtensions_6 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagnonCriticalExtensions_6 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                        }
                                        #endregion
                                    }
                                    }
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagcriticalExtensions_5
                                    {
        		#region TagcriticalExtensions_5 Members (0)

                    // Empty Sequence
                    #endregion TagcriticalExtensions_5 Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagcriticalExtensions_5 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                    }
                                    #endregion
                                }
                                }
                            }
                        }
                    }
                }
            }
		#endregion 
    }
}
