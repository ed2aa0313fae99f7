/*
 * Reports the progress of a Weibo social network run as a data frame. It holds a master flag, a
 * cycle limit, a state and result, a try count, a byte total, master counters and a slave target
 * cycle. The constructors chain to the last one, which stores the given values, marks the try
 * count and byte total as unset with -1 and zeroes the counters. Serialize and Deserialize move
 * all thirteen properties as fixed-size binary fields in one shared order after the base bytes,
 * and SerializeSize adds up those field sizes, so all three must change together.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Data.Enum;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed partial class 
        SocialNetworkWeiboUpdateFrame:DataObjectFrame
    {
        #region Constructor

        /// <summary>
        /// A frame built with no arguments is a master with a cycle count of zero, in the Started
        /// state with no result.
        /// </summary>
        public SocialNetworkWeiboUpdateFrame()
            : this(true, 0, SocialNetworkWeiboState.Started, SocialNetworkWeiboResult.None)
        {
        }

        public SocialNetworkWeiboUpdateFrame(bool isMaster, int maxCycle, SocialNetworkWeiboState progressState, SocialNetworkWeiboResult progressResult)
            : this(default(ProducerIdentity), isMaster, maxCycle, progressState, progressResult)
        {
        }

        public SocialNetworkWeiboUpdateFrame(ProducerIdentity producerIdentity, bool isMaster, int maxCycle, SocialNetworkWeiboState progressState, SocialNetworkWeiboResult progressResult)
            : this(producerIdentity, MessageIdentity.SocialNetworkWeiboUpdate, CurrentVersion, isMaster, maxCycle, progressState, progressResult)
        {
        }

        public SocialNetworkWeiboUpdateFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion,
            bool isMaster, int maxCycle, SocialNetworkWeiboState progressState, SocialNetworkWeiboResult progressResult)
            : base(producerIdentity, messageIdentity, highestSupportedVersion)
        {
            IsMaster = isMaster;
            MaxCycleCount = maxCycle;
            ProgressState = progressState;
            ProgressResult = progressResult;
            // -1 marks these two values as not yet known, so they are not confused with a real
            // zero; deserialization overwrites them.
            NumOfTries = -1;                // Make it invalid
            TotalBytesReceived = -1;        // Make it invalid
            // The master counters and the slave target start at zero whether or not the frame is
            // for a master.
            MasterCurrentCycle = 0;
            MasterPostCount = 0;
            MasterSuccessCount = 0;
            MasterFailureCount = 0;
            MasterTimeoutCount = 0;
            MasterTotalTime = 0;
            SlaveTargetCycle = 0;
        }
        #endregion

        #region Properties
        public bool IsMaster { 
            get; internal set; }

        public int MaxCycleCount
        {
            get; internal set;
        }

        public int NumOfTries
        {
            get; internal set;
        }

        public SocialNetworkWeiboState ProgressState
        {
            get; internal set;
        }

        public SocialNetworkWeiboResult ProgressResult
        {
            get;
            internal set;
        }

        /// <summary>
        /// Held as a 64-bit value, so it takes eight bytes on the wire, unlike most fields here.
        /// </summary>
        public long TotalBytesReceived
        {
            get; internal set;
        }

        public int MasterCurrentCycle
        {
            get; internal set;
        }

        public int MasterPostCount
        {
            get; internal set;
        }

        public int MasterSuccessCount
        {
            get; internal set;
        }

        public int MasterFailureCount
        {
            get; internal set;
        }

        public int MasterTimeoutCount
        {
            get; internal set;
        }

        /// <summary>
        /// Also 64-bit, so it takes eight bytes on the wire.
        /// </summary>
        public long MasterTotalTime
        {
            get; internal set;
        }

        public int SlaveTargetCycle
        {
            get; internal set;
        }

        #endregion

        #region ObjectFrame overrides
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var reader = new BinaryReader(input); // Not to be disposed

            // Every known version from 1.0 to 1.3 uses the same field list; any other version is
            // rejected once the base has run.
            if (serializedVersion >= Version1_0 && serializedVersion <= Version1_3)
            {
                // Version 1.0
                IsMaster = reader.ReadBoolean();
                // Reads must follow the exact order and widths used in Serialize; swapping two int
                // fields would silently exchange their values rather than fail.
                MaxCycleCount = reader.ReadInt32();
                ProgressState = (SocialNetworkWeiboState)(reader.ReadInt32());
                ProgressResult = (SocialNetworkWeiboResult)(reader.ReadInt32());
                NumOfTries = reader.ReadInt32();
                TotalBytesReceived = reader.ReadInt64();
                MasterCurrentCycle = reader.ReadInt32();
                MasterPostCount = reader.ReadInt32();
                MasterSuccessCount = reader.ReadInt32();
                MasterFailureCount = reader.ReadInt32();
                MasterTimeoutCount = reader.ReadInt32();
                MasterTotalTime = reader.ReadInt64();
                SlaveTargetCycle = reader.ReadInt32();
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            // The writer is not disposed, because disposing a BinaryWriter would also close the
            // output stream.
            var writer = new BinaryWriter(output);
            writer.Write(IsMaster);
            writer.Write(MaxCycleCount);
            // Enums are written as four-byte ints, matching the ReadInt32 casts on the reading
            // side.
            writer.Write((int)ProgressState);
            writer.Write((int)ProgressResult);
            writer.Write(NumOfTries);
            writer.Write(TotalBytesReceived);
            writer.Write(MasterCurrentCycle);
            writer.Write(MasterPostCount);
            writer.Write(MasterSuccessCount);
            writer.Write(MasterFailureCount);
            writer.Write(MasterTimeoutCount);
            writer.Write(MasterTotalTime);
            writer.Write(SlaveTargetCycle);
        }

        protected override int SerializeSize
        {
            get
            {
                // Adds up to 57 bytes beyond the base: one for the flag, ten four-byte ints (40)
                // and two eight-byte longs (16).
                return base.SerializeSize + sizeof(bool) + sizeof(int) + sizeof(int) + sizeof(int) + sizeof(int) 
                    + sizeof(long) + sizeof(int) + sizeof(int) + sizeof(int) + sizeof(int) + sizeof(int) + sizeof(long) + sizeof(int);
            }
        }
        #endregion
    }
}
