/*
 * Started with no arguments, runs the firmware download window. With -compress and a file path, it
 * instead packs a .m00 firmware file into a password-protected zip saved with the .acuR2
 * extension. The password is FirmwareVersion followed by the version taken from the file name.
 * FensaRixForm.DecompressFirmwareFile uses the same rule to open the archive, so the two must
 * change together.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;
using Ionic.Zip;

namespace FensaRix
{
    internal static class Program
    {
        /// <summary>
        ///     The main entry point for the application.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification =
            "Using MsgBox which caters for low level exceptions")]
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FensaRixForm());
            }
            else
            {
                // The switch is compared case-insensitively and needs at least one more argument;
                // a lone switch or any other first argument gets the invalid-arguments message.
                if (args.Length > 1 && args[0].ToUpperInvariant().Equals("-COMPRESS"))
                {
                    var fileName = string.Empty;

                    // Arguments after the switch are rejoined with Properties.Resources.Space
                    // between them. This rebuilds a path that the shell split because it was not
                    // quoted.
                    for (var i = 1; i < args.Length; i++)
                    {

                        fileName += args[i];

                        if (i != args.Length - 1)
                        {
                            fileName += Properties.Resources.Space;
                        }
                    }

                    // Check File
                    if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                    {
                        Console.WriteLine(Properties.Resources.CommandLineFeedbackFileError);
                        Application.Exit();
                    }
                    else
                    {
                        // Check File Type with m00 extension
                        var file = new FileInfo(fileName);
                        // The comparison is case-sensitive, so a file ending in .M00 is rejected
                        // as the wrong type.
                        if (file.Extension == ".m00")
                        {
                            Console.WriteLine(Properties.Resources.CommandLineFeedbackCompressingFirmware);
                            using (var zip = new ZipFile())
                            {
                                // Same version rule as the form: ACU_2.14.m00 yields 2.14.
                                var firmwareVersion = file.Name.Substring(file.Name.LastIndexOf("_", StringComparison.OrdinalIgnoreCase) + 1);
                                firmwareVersion = firmwareVersion.Remove(firmwareVersion.LastIndexOf(".", StringComparison.OrdinalIgnoreCase));
                                zip.Password = "FirmwareVersion" + firmwareVersion;
                                // An empty directory in the archive stores the file at its root
                                // under its own name. The form expects this when it extracts
                                // beside the archive and looks there for the first entry.
                                zip.AddFile(fileName, string.Empty);
                                // The archive takes the full path with its last extension
                                // replaced, so ACU_2.14.m00 is saved as ACU_2.14.acuR2 in the same
                                // folder.
                                zip.Save(fileName.Remove(fileName.LastIndexOf(".",
                                    StringComparison.OrdinalIgnoreCase)) + ".acuR2");
                            }
                            Console.WriteLine(fileName.Remove(fileName.LastIndexOf(".", StringComparison.OrdinalIgnoreCase)) + Properties.Resources.CommandLineFeedbackFileCreated);
                        }
                        else
                        {
                            Console.WriteLine(Properties.Resources.CommandLineFeedbackFileTypeError);
                        }
                    }
                    Application.Exit();
                }
                else
                {
                    Console.WriteLine(Properties.Resources.CommandLineFeedbackInvalidArguments);
                    Application.Exit();
                }
            }
        }
    }
}
