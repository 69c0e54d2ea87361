// Stand-in for the USB HID card reader (VID 0x303A, PID 0x1001), with the cards laid on it in turn.
using System.Collections.Generic;
using HidSharp;

namespace RFID_UID_VIEWER_HID_V3.RfidReader
{
    public class ReaderDevice : HidDevice
    {
        public const int REPORT_SIZE = 64;

        readonly Queue<string[]> cards = new Queue<string[]>();

        /// <summary>
        /// Each card is a UID, optionally followed by ':' and its card type ("04A1B2C3:NTAG215").
        /// </summary>
        public ReaderDevice(params string[] cards)
        {
            foreach (string card in cards)
            {
                this.cards.Enqueue(card.Split(new[] { ':' }, 2));
            }
        }

        /// <summary>
        /// The next card for a Read request: [UID] or [UID, card type]; null once they run out.
        /// </summary>
        public string[] TakeCard()
        {
            lock (cards)
            {
                return cards.Count > 0 ? cards.Dequeue() : null;
            }
        }

        public override int VendorID { get { return 0x303A; } }
        public override int ProductID { get { return 0x1001; } }
        public override int ReleaseNumberBcd { get { return 0x0100; } }
        public override string DevicePath { get { return "rfid-reader-stand-in"; } }

        public override string GetFileSystemName() { return DevicePath; }
        public override int GetMaxInputReportLength() { return REPORT_SIZE; }
        public override int GetMaxOutputReportLength() { return REPORT_SIZE; }
        public override int GetMaxFeatureReportLength() { return 0; }

        protected override DeviceStream OpenDeviceDirectly(OpenConfiguration openConfig)
        {
            return new ReaderStream(this);
        }
    }
}
