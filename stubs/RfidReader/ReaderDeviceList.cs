// Stand-in for the USB HID card reader: the device list that holds the simulated reader.
using System.Collections.Generic;
using HidSharp;

namespace RFID_UID_VIEWER_HID_V3.RfidReader
{
    public class ReaderDeviceList : DeviceList
    {
        readonly Device[] devices;

        public ReaderDeviceList(params Device[] devices)
        {
            this.devices = devices;
        }

        public override IEnumerable<Device> GetAllDevices()
        {
            return devices;
        }

        public override bool AreDriversBeingInstalled
        {
            get { return false; }
        }

        /// <summary>
        /// HidSharp gives DeviceList.Local no public setter, so the list is put in place by
        /// reflection.
        /// </summary>
        public static void SetLocal(DeviceList list)
        {
            typeof(DeviceList).GetProperty("Local").GetSetMethod(true).Invoke(null, new object[] { list });
        }
    }
}
