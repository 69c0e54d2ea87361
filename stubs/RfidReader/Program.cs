// Stand-in for the USB HID card reader: starts the program with the simulated reader as
// HidSharp's DeviceList.Local. Each argument is a card laid on the reader in turn:
// UID or UID:CardType.
using System;

namespace RFID_UID_VIEWER_HID_V3.RfidReader
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ReaderDeviceList.SetLocal(new ReaderDeviceList(new ReaderDevice(args)));

            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
