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
		#region Tagr3
		[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagr3
            {
        		#region Tagr3s Members (3)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }

                    public IeActiveSetUpdate_r3_IEs activeSetUpdate_r3 { get; internal set; }

                    public	TaglaterNonCriticalExtensions  OptionallaterNonCriticalExtensions { get; internal set; }
                    #endregion Tagr3s Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagr3 stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsr3 = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_r3 = new IeActiveSetUpdate_r3_IEs();
                        this.activeSetUpdate_r3.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
                        {
                            OptionallaterNonCriticalExtensions  = new TaglaterNonCriticalExtensions();
                            OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TaglaterNonCriticalExtensions
                    {
        		#region TaglaterNonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

                    public	IeAsn1PerDynamicBitString  OptionalactiveSetUpdate_r3_add_ext { get; internal set; }

                    public	Tagv4b0NonCriticalExtensions  Optionalv4b0NonCriticalExtensions { get; internal set; }
                    //nonCriticalExtensions is not parsed because it is empty
                    #endregion TaglaterNonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TaglaterNonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagslaterNonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalactiveSetUpdate_r3_add_ext  = new IeAsn1PerDynamicBitString();
                            OptionalactiveSetUpdate_r3_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                        {
                            Optionalv4b0NonCriticalExtensions  = new Tagv4b0NonCriticalExtensions();
                            Optionalv4b0NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                        //nonCriticalExtensions is not parsed because it is empty
                    }
                    #endregion
        		[Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv4b0NonCriticalExtensions
                        {
        		#region Tagv4b0NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v4b0ext_IEs activeSetUpdate_v4b0ext { get; internal set; }

                    public	Tagv590NonCriticalExtensions  Optionalv590NonCriticalExtensions { get; internal set; }
                    #endregion Tagv4b0NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv4b0NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv4b0NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_v4b0ext = new IeActiveSetUpdate_v4b0ext_IEs();
                        this.activeSetUpdate_v4b0ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalv590NonCriticalExtensions  = new Tagv590NonCriticalExtensions();
                            Optionalv590NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv590NonCriticalExtensions
                        {
        		#region Tagv590NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v590ext_IEs activeSetUpdate_v590ext { get; internal set; }

                    public	Tagv690NonCriticalExtensions  Optionalv690NonCriticalExtensions { get; internal set; }
                    #endregion Tagv590NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv590NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv590NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_v590ext = new IeActiveSetUpdate_v590ext_IEs();
                        this.activeSetUpdate_v590ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalv690NonCriticalExtensions  = new Tagv690NonCriticalExtensions();
                            Optionalv690NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv690NonCriticalExtensions
                        {
        		#region Tagv690NonCriticalExtensions Members (5)

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

                    public IeActiveSetUpdate_v690ext_IEs activeSetUpdate_v690ext { get; internal set; }

                    public	TagnonCriticalExtensions  OptionalnonCriticalExtensions { get; internal set; }
                    #endregion Tagv690NonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the Tagv690NonCriticalExtensions stream
                    /// </summary>
                    /// <param name="frame">Stream to be decoded</param>
                    /// <param name="cursor">cursor of the stream</param>
                    /// <param name="context">DecoderContext object</param>
                    /// <remarks>Generated Code</remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var temp_obj = new IeAsn1OptionalBitmap();
                        temp_obj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv690NonCriticalExtensions = (IeAsn1OptionalBitmap)temp_obj;

                        this.activeSetUpdate_v690ext = new IeActiveSetUpdate_v690ext_IEs();
                        this.activeSetUpdate_v690ext.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalnonCriticalExtensions  = new TagnonCriticalExtensions();
                            OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }
                    #endregion
        		[Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions
                            {
        		#region TagnonCriticalExtensions Members (0)

                    // Empty Sequence
                    #endregion TagnonCriticalExtensions Members
                    #region Decode functions
                    /// <summary>
                    /// Decodes the TagnonCriticalExtensions stream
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
		#endregion 
    }
}
