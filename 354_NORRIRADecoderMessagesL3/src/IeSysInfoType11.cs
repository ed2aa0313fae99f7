using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte sib12indicator { get; internal set; }
        public IeFACH_MeasurementOccasionInfo Optionalfach_MeasurementOccasionInfo { get; internal set; }
        public IeMeasurementControlSysInfo measurementControlSysInfo { get; internal set; }
        public IeSysInfoType11.Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = optionalBitmap;
            this.sib12indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeFACH_MeasurementOccasionInfo measurementOccasionInfo = new IeFACH_MeasurementOccasionInfo();
                measurementOccasionInfo.Decode(frame, cursor, context);
                this.Optionalfach_MeasurementOccasionInfo = measurementOccasionInfo;
            }
            IeMeasurementControlSysInfo controlSysInfo = new IeMeasurementControlSysInfo();
            controlSysInfo.Decode(frame, cursor, context);
            this.measurementControlSysInfo = controlSysInfo;
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                return;
            IeSysInfoType11.Tagv4b0NonCriticalExtensions criticalExtensions = new IeSysInfoType11.Tagv4b0NonCriticalExtensions();
            criticalExtensions.Decode(frame, cursor, context);
            this.Optionalv4b0NonCriticalExtensions = criticalExtensions;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv4b0NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
            public IeSysInfoType11_v4b0ext_IEs OptionalsysInfoType11_v4b0ext { get; internal set; }
            public IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension Optionalv590NonCriticalExtension { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                optionalBitmap.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = optionalBitmap;
                if (this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    IeSysInfoType11_v4b0ext_IEs infoType11V4B0extIEs = new IeSysInfoType11_v4b0ext_IEs();
                    infoType11V4B0extIEs.Decode(frame, cursor, context);
                    this.OptionalsysInfoType11_v4b0ext = infoType11V4B0extIEs;
                }
                if (!this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    return;
                IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension criticalExtension = new IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension();
                criticalExtension.Decode(frame, cursor, context);
                this.Optionalv590NonCriticalExtension = criticalExtension;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv590NonCriticalExtension
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtension { get; internal set; }
                public IeSysInfoType11_v590ext_IEs sysInfoType11_v590ext { get; internal set; }
                public IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                    optionalBitmap.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv590NonCriticalExtension = optionalBitmap;
                    IeSysInfoType11_v590ext_IEs infoType11V590extIEs = new IeSysInfoType11_v590ext_IEs();
                    infoType11V590extIEs.Decode(frame, cursor, context);
                    this.sysInfoType11_v590ext = infoType11V590extIEs;
                    if (!this.BitmapOfOptionalFlagsv590NonCriticalExtension.BitFlagIsValidAndEnabled(0))
                        return;
                    IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions extensions = new IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions();
                    extensions.Decode(frame, cursor, context);
                    this.Optionalv690NonCriticalExtensions = extensions;
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv690NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                    public IeSysInfoType11_v690ext_IEs sysInfoType11_v690ext { get; internal set; }
                    public IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                        optionalBitmap.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsv690NonCriticalExtensions = optionalBitmap;
                        IeSysInfoType11_v690ext_IEs infoType11V690extIEs = new IeSysInfoType11_v690ext_IEs();
                        infoType11V690extIEs.Decode(frame, cursor, context);
                        this.sysInfoType11_v690ext = infoType11V690extIEs;
                        if (!this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            return;
                        IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions extensions = new IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions();
                        extensions.Decode(frame, cursor, context);
                        this.Optionalv6b0NonCriticalExtensions = extensions;
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv6b0NonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }
                        public IeSysInfoType11_v6b0ext_IEs sysInfoType11_v6b0ext { get; internal set; }
                        public IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                            optionalBitmap.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions = optionalBitmap;
                            IeSysInfoType11_v6b0ext_IEs infoType11V6B0extIEs = new IeSysInfoType11_v6b0ext_IEs();
                            infoType11V6B0extIEs.Decode(frame, cursor, context);
                            this.sysInfoType11_v6b0ext = infoType11V6B0extIEs;
                            if (!this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                return;
                            IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions extensions = new IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions();
                            extensions.Decode(frame, cursor, context);
                            this.Optionalv770NonCriticalExtensions = extensions;
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv770NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
                            public IeSysInfoType11_v770ext_IEs sysInfoType11_v770ext { get; internal set; }
                            public IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions Optionalv7b0NonCriticalExtensions { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                                optionalBitmap.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv770NonCriticalExtensions = optionalBitmap;
                                IeSysInfoType11_v770ext_IEs infoType11V770extIEs = new IeSysInfoType11_v770ext_IEs();
                                infoType11V770extIEs.Decode(frame, cursor, context);
                                this.sysInfoType11_v770ext = infoType11V770extIEs;
                                if (!this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    return;
                                IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions extensions = new IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions();
                                extensions.Decode(frame, cursor, context);
                                this.Optionalv7b0NonCriticalExtensions = extensions;
                            }

                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv7b0NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7b0NonCriticalExtensions { get; internal set; }
                                public IeSysInfoType11_v7b0ext_IEs sysInfoType11_v7b0ext { get; internal set; }
                                public IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                                    optionalBitmap.Decode(frame, cursor, context, 1);
                                    this.BitmapOfOptionalFlagsv7b0NonCriticalExtensions = optionalBitmap;
                                    IeSysInfoType11_v7b0ext_IEs infoType11V7B0extIEs = new IeSysInfoType11_v7b0ext_IEs();
                                    infoType11V7B0extIEs.Decode(frame, cursor, context);
                                    this.sysInfoType11_v7b0ext = infoType11V7B0extIEs;
                                    if (!this.BitmapOfOptionalFlagsv7b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        return;
                                    IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions extensions = new IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions();
                                    extensions.Decode(frame, cursor, context);
                                    this.Optionalv860NonCriticalExtensions = extensions;
                                }

                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv860NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
                                    public IeSysInfoType11_v860ext_IEs sysInfoType11_v860ext { get; internal set; }
                                    public IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions Optionalva80NonCriticalExtensions { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                                        optionalBitmap.Decode(frame, cursor, context, 1);
                                        this.BitmapOfOptionalFlagsv860NonCriticalExtensions = optionalBitmap;
                                        IeSysInfoType11_v860ext_IEs infoType11V860extIEs = new IeSysInfoType11_v860ext_IEs();
                                        infoType11V860extIEs.Decode(frame, cursor, context);
                                        this.sysInfoType11_v860ext = infoType11V860extIEs;
                                        if (!this.BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            return;
                                        IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions extensions = new IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions();
                                        extensions.Decode(frame, cursor, context);
                                        this.Optionalva80NonCriticalExtensions = extensions;
                                    }

                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagva80NonCriticalExtensions
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva80NonCriticalExtensions { get; internal set; }
                                        public IeSysInfoType11_va80ext_IEs sysInfoType11_va80ext { get; internal set; }
                                        public IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                                            optionalBitmap.Decode(frame, cursor, context, 1);
                                            this.BitmapOfOptionalFlagsva80NonCriticalExtensions = optionalBitmap;
                                            IeSysInfoType11_va80ext_IEs infoType11Va80extIEs = new IeSysInfoType11_va80ext_IEs();
                                            infoType11Va80extIEs.Decode(frame, cursor, context);
                                            this.sysInfoType11_va80ext = infoType11Va80extIEs;
                                            if (!this.BitmapOfOptionalFlagsva80NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                return;
                                            IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions.TagnonCriticalExtensions extensions = new IeSysInfoType11.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions.TagnonCriticalExtensions();
                                            extensions.Decode(frame, cursor, context);
                                            this.OptionalnonCriticalExtensions = extensions;
                                        }

                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagnonCriticalExtensions
                                        {
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
