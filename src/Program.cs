/*
 * Enables each device whose hardware ID is in StaticTools.Tools.PTPHardwareIDList under
 * StaticTools.Tools.HIDGUID, logging the start, each outcome and the end under "_RestorePTP".
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RestorePTP
{
    class Program
    {
        static void Main(string[] args)
        {
            StaticTools.Tools.ShowLog("RestorePTP START" ,"_RestorePTP");

            foreach (string hardwareID in StaticTools.Tools.PTPHardwareIDList)
            {
                var result = false;
                // Passing true asks for the device to be enabled. A false result is only logged,
                // and the loop goes on to the remaining IDs.
                result = StaticTools.DeviceHelper.SetDeviceEnabledByHardwareID(StaticTools.Tools.HIDGUID, hardwareID, true);
                
                StaticTools.Tools.ShowLog("RestorePTP SetDeviceEnabledByHardwareID hardwareID:" + hardwareID + "  , RESULT:" + result, "_RestorePTP");
            }

            StaticTools.Tools.ShowLog("RestorePTP END", "_RestorePTP");
        }
    }
}
