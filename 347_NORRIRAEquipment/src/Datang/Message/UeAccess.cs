/*
 * Describes the UE access exchange as a fixed binary request plus a reply check. IsResponse
 * accepts data whose four-byte identity sits at offset 3 and that holds more than 14 bytes. Verify
 * treats such a reply as successful only when byte 14 is 0.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.Message
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.Equipment.Norvelio.Message;
    
    internal class UeAccess : IMessage
    {

        private static byte[] responseMessageIdentity;
        
        private static Data request;
        
        public Data Request
        {
            get {
                return request;
            }
        }
        
        public bool Verify(Data data)
        {
            bool result = false;
            // IsResponse already requires a Count above 14, so the data[14] read below stays in
            // range.
            if (((IMessage)(this)).IsResponse(data) && (0 < data.Count))
            {
                result = (data[14] == 0);
            }
            return result;
        }
        
        public bool IsResponse(Data data)
        {
            if (3 == data.IndexOf(responseMessageIdentity))
            {
                return (data.Count > 14);
            }
            return false;
        }
        
        static UeAccess()
        {
            // The first two identity bytes are left 0 by the new array; only the last two are set.
            byte[] responseMessageIdentityTmp = new byte[4];
            
            responseMessageIdentityTmp[2] = ((byte)(46));
            responseMessageIdentityTmp[3] = ((byte)(251));
            responseMessageIdentity = responseMessageIdentityTmp;

            // The second byte, 19, equals this array's length, the same rule
            // UeOtherRadioParameters applies through Request[1].
            request = new Data(new byte[] {
                        ((byte)(0)),
                        ((byte)(19)),
                        ((byte)(170)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(46)),
                        ((byte)(250)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(2)),
                        ((byte)(2)),
                        ((byte)(2)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0))});
        }
    }
}
