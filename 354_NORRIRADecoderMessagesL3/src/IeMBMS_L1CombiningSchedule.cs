using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// MBMS-L1CombiningSchedule
    /// </summary>
    /// <remarks>
    /// MBMS-L1CombiningSchedule ::= CHOICE {
    ///    cycleLength-32                      MBMS-L1CombiningSchedule-32,
    ///    cycleLength-64                      MBMS-L1CombiningSchedule-64,
    ///    cycleLength-128                     MBMS-L1CombiningSchedule-128,
    ///    cycleLength-256                     MBMS-L1CombiningSchedule-256,
    ///    cycleLength-512                     MBMS-L1CombiningSchedule-512,
    ///    cycleLength-1024                    MBMS-L1CombiningSchedule-1024
    /// }
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_L1CombiningSchedule 
    {
        public Byte _choice_2 { get; internal set; }
        public IeMBMS_L1CombiningSchedule_32 OptionalcycleLength_32 { get; internal set; }
        public IeMBMS_L1CombiningSchedule_64 OptionalcycleLength_64 { get; internal set; }
        public IeMBMS_L1CombiningSchedule_128 OptionalcycleLength_128 { get; internal set; }
        public IeMBMS_L1CombiningSchedule_256 OptionalcycleLength_256 { get; internal set; }
        public IeMBMS_L1CombiningSchedule_512 OptionalcycleLength_512 { get; internal set; }
        public IeMBMS_L1CombiningSchedule_1024 OptionalcycleLength_1024 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
          switch (_choice_2)
          {
            case (byte)0:
              {
                {
                  IeMBMS_L1CombiningSchedule_32 _localVar3 = new IeMBMS_L1CombiningSchedule_32();
                  _localVar3.Decode(frame, cursor, context);
                  OptionalcycleLength_32 = _localVar3;
                }
              }
              break;
            case (byte)1:
              {
                {
                  IeMBMS_L1CombiningSchedule_64 _localVar4 = new IeMBMS_L1CombiningSchedule_64();
                  _localVar4.Decode(frame, cursor, context);
                  OptionalcycleLength_64 = _localVar4;
                }
              }
              break;
            case (byte)2:
              {
                {
                  IeMBMS_L1CombiningSchedule_128 _localVar5 = new IeMBMS_L1CombiningSchedule_128();
                  _localVar5.Decode(frame, cursor, context);
                  OptionalcycleLength_128 = _localVar5;
                }
              }
              break;
            case (byte)3:
              {
                {
                  IeMBMS_L1CombiningSchedule_256 _localVar6 = new IeMBMS_L1CombiningSchedule_256();
                  _localVar6.Decode(frame, cursor, context);
                  OptionalcycleLength_256 = _localVar6;
                }
              }
              break;
            case (byte)4:
              {
                {
                  IeMBMS_L1CombiningSchedule_512 _localVar7 = new IeMBMS_L1CombiningSchedule_512();
                  _localVar7.Decode(frame, cursor, context);
                  OptionalcycleLength_512 = _localVar7;
                }
              }
              break;
            case (byte)5:
              {
                {
                  IeMBMS_L1CombiningSchedule_1024 _localVar8 = new IeMBMS_L1CombiningSchedule_1024();
                  _localVar8.Decode(frame, cursor, context);
                  OptionalcycleLength_1024 = _localVar8;
                }
              }
              break;
          } // switch
        }
    };
};
