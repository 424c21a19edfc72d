/*
 * Logs messages to the console and a per-name text file, and enables or disables devices by
 * running pnputil.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace StaticTools
{
    static class Tools
    {
        public static readonly Guid HIDGUID = new Guid("745a17a0-74d3-11d0-b6fe-00a0c90f57da");

        public static readonly string[] PTPHardwareIDList = { "HID_DEVICE_UP:000D_U:0005", "HID_DEVICE_UP:000D_U:000E" };

        public static void ShowLog(string log, string name)
        {
            Console.WriteLine(log);
            // Appends to Log plus name plus .txt in the current directory, creating the file if it
            // is missing.
            File.AppendAllText("Log" + name + ".txt", DateTime.Now + " " + log + Environment.NewLine);
        }
    }

    static class DeviceHelper
    {
        public static bool SetDeviceEnabledByHardwareID(Guid classGuid, string hardwareID, bool enable)
        {
            // The B format wraps the GUID in braces.
            var arguments = (enable ? "/enable-device" : "/disable-device") + " /deviceid " + hardwareID + " /class " + classGuid.ToString("B");
            var process = Process.Start("pnputil", arguments);
            process.WaitForExit();
            // Only exit code zero counts as success; the call blocks until pnputil exits.
            return process.ExitCode == 0;
        }
    }
}
