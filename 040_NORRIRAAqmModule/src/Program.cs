/*
 * Entry point that hands the command-line arguments to AqmModuleExecuter, runs it and prints the
 * message of any exception that escapes, instead of crashing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;

namespace NORRIRA.AqmModule
{
    class Program
    {
        [HandleProcessCorruptedStateExceptions, SecurityCritical, SecuritySafeCritical]
        static void Main(string[] args)
        {
            try
            {
                AqmModuleExecuter executer = new AqmModuleExecuter(args);
                executer.Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Unhandled exception: " + ex.Message);
            }
        }
    }
}
