/*
 * Converts each decoded TvpEulPowerParameters message into two power figures, one passed to
 * CreateEdpdch and one to CreateEdpcch, both built from DpcchPower_dBm and beta ratios. The
 * handler reads the first parameter block. It reads the Ver2 block only when the first is absent
 * or empty, and uses just the first qualifying entry, so at most one pair is created per message.
 * When no entry qualifies, CreateAllOutOfContext covers both outputs. Nothing happens unless
 * LatestHspaSessionType is non-null and in context and the message decodes.
 */
using System;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency(SonyEricssonMessageId.TvpEulPowerParametersId)]
    [ComposerProducerIdentity( ProducerId.EmpId )]
    public class HspaUplinkEdpchTransmitPowerComposer: NORRIRA.Refinement.Shared.HspaUplinkEdpchTransmitPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulPowerParameters>
                ((msg) => msg.IsMessage( SonyEricssonMessageId.TvpEulPowerParametersId ), OnTvpEulPowerParameters));
            
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkEdpchTransmitPowerComposer();
        }
        
        void OnTvpEulPowerParameters(TvpEulPowerParameters msg)
        {
            
            if( LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage() )
            {
                bool optionalData = false;
                
                if ( msg.OptionalEulPowerParameters != null && msg.OptionalEulPowerParameters.EulPowerParametersArray.Count > 0 )
                {
                    foreach (var eulPowerParam in msg.OptionalEulPowerParameters.EulPowerParametersArray)
                    {
                        if ( eulPowerParam.OptionalData != null )
                        {
                            sbyte dpcchPwr = eulPowerParam.OptionalData.DpcchPower_dBm;
                            byte noOfSf4Codes = eulPowerParam.OptionalData.NoOfSf4EquivalentCodes;
                            
                            // Beta values are divided by 15 before use. For example,
                            // PowerRatioBetaED 30 gives 2.0, and with 2 codes the term is
                            // 10*log10(2*2*2) ≈ 9.03, so a DpcchPower_dBm of -10 yields -0.97,
                            // which rounds to -1.
                            double powerRatioBetaED = eulPowerParam.OptionalData.PowerRatioBetaED/15d;
                            double ctxEdpdch = dpcchPwr + 10 * Math.Log10(noOfSf4Codes*powerRatioBetaED*powerRatioBetaED);
                            
                            // Math.Round rounds halves to even by default, so a result of -2.5
                            // becomes -2 before it is narrowed to short.
                            CreateEdpdch( msg.UtcTime, (short)Math.Round(ctxEdpdch) );
                            
                            double powerRatioBetaEC = eulPowerParam.OptionalData.PowerRatioBetaEC/15d;
                            
                            // The second figure leaves out the code count: PowerRatioBetaEC 15
                            // gives 1.0, and log10(1) is 0, so the result equals DpcchPower_dBm.
                            ctxEdpdch = dpcchPwr + 10 * Math.Log10(powerRatioBetaEC*powerRatioBetaEC);
                            
                            CreateEdpcch( msg.UtcTime, (short)Math.Round(ctxEdpdch) );
                            
                            optionalData = true;
                            
                            // Stops after the first entry with data, so later entries never
                            // produce output.
                            break;
                        }
                    }
                }else if ( msg.OptionalEulPowerParametersVer2 != null && msg.OptionalEulPowerParametersVer2.EulPowerParametersArray.Count > 0)
                {
                    foreach ( var eulPowerParam in msg.OptionalEulPowerParametersVer2.EulPowerParametersArray  )
                    {
                        // In the Ver2 layout, the code count and PowerRatioBetaEC sit on the entry
                        // itself rather than in OptionalData. Entries with TransmissionType 2 are
                        // skipped even when they carry data.
                        if (eulPowerParam.TransmissionType != 2 && eulPowerParam.OptionalData != null)
                        {
                            sbyte dpcchPwr = eulPowerParam.OptionalData.DpcchPower_dBm;
                            byte noOfSf4Codes = eulPowerParam.NoOfSf4EquivalentCodes;
                            
                            double powerRatioBetaED = eulPowerParam.OptionalData.PowerRatioBetaED/15d;
                            double ctxEdpdch = dpcchPwr + 10 * Math.Log10(noOfSf4Codes * powerRatioBetaED * powerRatioBetaED);
                            
                            CreateEdpdch( msg.UtcTime, (short)Math.Round(ctxEdpdch) );
                            
                            double powerRatioBetaEC = eulPowerParam.PowerRatioBetaEC/15d;
                            ctxEdpdch = dpcchPwr + 10 * Math.Log10(powerRatioBetaEC*powerRatioBetaEC);
                            
                            CreateEdpcch( msg.UtcTime, (short)Math.Round(ctxEdpdch) );
                            
                            optionalData = true;
                            break;
                        }
                    }
                }
                
                // Still false when neither block held a usable entry, including when both blocks
                // are missing.
                if ( !optionalData )
                {
                    CreateAllOutOfContext( msg.UtcTime );
                }
            }
        }
    }
}
