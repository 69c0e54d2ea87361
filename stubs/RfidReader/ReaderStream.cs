// Stand-in for the USB HID card reader: the reader's side of the JSON protocol in 64-byte reports.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using HidSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RFID_UID_VIEWER_HID_V3.RfidReader
{
    public class ReaderStream : HidStream
    {
        const int REPLY_DATA = ReaderDevice.REPORT_SIZE - 3;   // [0x01][pageIndex][pageTotal][JSON...]

        readonly ReaderDevice reader;
        readonly List<byte> request = new List<byte>();
        readonly BlockingCollection<byte[]> reports = new BlockingCollection<byte[]>();
        readonly CancellationTokenSource closed = new CancellationTokenSource();

        public ReaderStream(ReaderDevice reader) : base(reader)
        {
            this.reader = reader;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (closed.IsCancellationRequested) throw new ObjectDisposedException(GetType().Name);

            // [0x06][pageNo][JSON...]
            for (int i = offset + 2; i < offset + Math.Min(count, ReaderDevice.REPORT_SIZE); i++)
            {
                if (buffer[i] != 0) request.Add(buffer[i]);
            }

            JObject json;
            try
            {
                json = JObject.Parse(Encoding.UTF8.GetString(request.ToArray()));
            }
            catch (JsonReaderException)
            {
                return; // 다음 페이지를 기다림
            }
            request.Clear();

            if (json["Command"]?.ToString() == "Read")
            {
                AnswerRead(json["Info"]?["Type"]?.ToString());
            }
        }

        void AnswerRead(string type)
        {
            var info = new JObject { ["Command"] = "Read", ["Type"] = type };
            Reply("Processing", info);

            info = new JObject { ["Command"] = "Read", ["Type"] = type };
            string[] card = reader.TakeCard();
            if (card == null)
            {
                info["Detail"] = "No Card";
                Reply("Fail", info);
                return;
            }

            info["UID"] = card[0];
            if (card.Length > 1) info["Card Type"] = card[1];
            Reply("Success", info);
        }

        void Reply(string state, JObject info)
        {
            var reply = new JObject { ["Result"] = new JObject { ["State"] = state, ["Info"] = info } };
            byte[] data = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            int total = (data.Length + REPLY_DATA - 1) / REPLY_DATA;

            for (int page = 0; page < total; page++)
            {
                byte[] report = new byte[ReaderDevice.REPORT_SIZE];
                report[0] = 0x01;
                report[1] = (byte)page;
                report[2] = (byte)total;
                int offset = page * REPLY_DATA;
                Array.Copy(data, offset, report, 3, Math.Min(REPLY_DATA, data.Length - offset));
                reports.Add(report);
            }
        }

        /// <summary>
        /// Blocks until a report is ready. Closing the stream ends the wait with
        /// ObjectDisposedException.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            byte[] report;
            try
            {
                report = reports.Take(closed.Token);
            }
            catch (OperationCanceledException)
            {
                throw new ObjectDisposedException(GetType().Name);
            }

            int len = Math.Min(count, report.Length);
            Array.Copy(report, 0, buffer, offset, len);
            return len;
        }

        protected override void Dispose(bool disposing)
        {
            closed.Cancel();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both feature calls throw in this stub, while HidSharp's stream exchanges feature reports
        /// with the device.
        /// </summary>
        public override void GetFeature(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override void SetFeature(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override void Flush()
        {
        }

        /// <summary>
        /// ReadTimeout is only stored: Read waits with no limit until a report arrives or the
        /// stream is disposed, whereas HidSharp's stream throws TimeoutException once ReadTimeout
        /// passes.
        /// </summary>
        public override int ReadTimeout { get; set; }
        public override int WriteTimeout { get; set; }
    }
}
