/*
 * Exposes the IP service setup time values of an FTP upload event by reading them from the event's
 * IpServiceSetupTimeValue. ToString and each property forward to Value without computing anything
 * of their own.
 */
using System;

using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class FtpUploadIPServiceSetupTimeMethodA : Event<FtpUploadIPServiceSetupTimeMethodA, IpServiceSetupTimeValue>
    {
        ///<summary>
        ///Returns a <see cref="System.String"/> that represents this instance.
        ///</summary>
        ///<returns>
        ///A <see cref="System.String"/> that represents this instance.
        ///</returns>
        public override string ToString()
        {
            // The text comes entirely from the wrapped value.
            return Value.ToString();
        } // ToString



        [ExportedProperty]
        public NORRIRA.Business.Duration ServiceSetupTime
        {
            get { return Value.ServiceSetupTime; }
        }


        [ExportedProperty]
        public Nullable<NORRIRA.Refinement.Utility.KpiMethodValue> Method
        {
            // Nullable, so readers must check HasValue before using the method value; a null here
            // is passed through as is from Value.Method.
            get { return Value.Method; }
        }


        [ExportedProperty]
        public Int32 SessionIdentity
        {
            get { return Value.SessionIdentity; }
        }


        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            } // END: get
        } // IsTimeBasedMeasurement

    } // FtpUploadIPServiceSetupTimeMethodA
} // NORRIRA.InformationElement
