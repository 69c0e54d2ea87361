/*
 * Drives a HID card reader and collects card UIDs into a grid loaded from an Excel sheet. A read
 * request is built as JSON in uartTX and sent as numbered 64-byte reports; replies arrive as
 * numbered pages through a chain of asynchronous reads in BeginRead, are joined in page order and
 * handed to ProcessMessage on the UI thread. A successful read is checked against buffUID for
 * duplicates, stored, written into the grid's current cell, and while UIDCnt is below the set
 * quantity the next prompt is raised through btnUIDLoop. The stream, the read flag, the page
 * buffers and the UID counters are shared between these paths. Every request first calls
 * StopReading and then reopens the device, so each request has its own stream and its own read
 * chain.
 */
using ClosedXML.Excel;
using HidSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RFID_UID_VIEWER_HID_V3
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Both are cleared by StopReading, and uartTX reopens the device whenever the stream is
        /// null, so each request starts on a newly opened stream.
        /// </summary>
        HidDevice device;
        HidStream stream;

        /// <summary>
        /// uartTX looks these up together in DeviceList.Local and uses the first matching device.
        /// </summary>
        const int VID = 0x303A;
        const int PID = 0x1001;
        const int REPORT_ID = 1;
        /// <summary>
        /// Outgoing packets and incoming read buffers both have this size; outgoing pages carry 62
        /// bytes of JSON after two header bytes, incoming pages carry data after three header
        /// bytes.
        /// </summary>
        const int REPORT_SIZE = 64;

        public byte reportID = 1;
        /// <summary>
        /// UIDCnt is the number of UIDs stored in the current series and also the next free slot in
        /// buffUID; UIDMCnt is the quantity from nudMCnt (1 to 200), which caps UIDCnt and sets how
        /// many slots the duplicate check searches.
        /// </summary>
        int UIDCnt, UIDMCnt;
        /// <summary>
        /// Copy of nudSEC (3 to 10), passed to the countdown prompt raised by btnUIDLoop.
        /// </summary>
        int popCnt;

        public byte rfidRunMode = 0;

        private string receivedBuffer = "";
        private StringBuilder receiveBuffer = new StringBuilder();
        /// <summary>
        /// Gate for the read chain: BeginRead checks it before queuing a read and again in the
        /// callback; StopReading clears it and uartTX sets it after reopening.
        /// </summary>
        private bool _continueReading = true;

        /// <summary>
        /// Reply pages keyed by page index; totalPagesExpected is -1 while no reply is being
        /// assembled. A page index that arrives twice overwrites its entry, so it does not count
        /// twice toward the total.
        /// </summary>
        private Dictionary<int, string> pageData = new Dictionary<int, string>();
        private int totalPagesExpected = -1;
        private int lastPageIndex = -1;


        /// <summary>
        /// An empty string marks a free slot. Only the first UIDMCnt slots are used, and the
        /// quantity never exceeds 200, so the 1000 slots are enough.
        /// </summary>
        string[] buffUID = new string[1000];

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            btnConnect.Enabled = true;
            // Setting this raises ChbAlways_CheckedChanged, which makes the form TopMost at
            // start-up.
            chbAlways.Checked = true;
            cbShot.Checked = false;
            UIDCnt = 0;
            // The quantity and prompt value are copied from the spinners here and kept in step
            // afterwards by their ValueChanged handlers.
            UIDMCnt = Convert.ToInt16(nudMCnt.Value);
            popCnt = Convert.ToInt16(nudSEC.Value);
            tbCnt.Text = string.Format("{0:D4}", UIDCnt);

            for(int i = 0; i < buffUID.Length; i++)
            {
                buffUID[i] = "";
            }

        }

        private void BtnQuit_Click(object sender, EventArgs e)
        {
            // Closes the stream before exit; FormClosing then calls StopReading a second time,
            // which finds the stream already null and only resets the page state and status text.
            StopReading();
            Application.Exit();
        }

        /// <summary>
        /// Sends one read request. btnUIDLoop also reaches this handler through PerformClick, so
        /// when cbShot is checked the count and slots are reset before every read of a series as
        /// well.
        /// </summary>
        private void BtnConnect_Click(object sender, EventArgs e)
        {

            rfidRunMode = 1;
            if (cbShot.Checked == true)
            {
                UIDCnt = 0;
                tbCnt.Text = string.Format("{0:D4}", UIDCnt);

                // Only the slots below the current quantity are emptied; slots above it keep their
                // values.
                for (int i = 0; i < UIDMCnt; i++)
                {
                    buffUID[i] = "";
                }
            }


            // A mode of 0 makes uartTX build the whole-card request rather than a single-sector
            // one.
            uartTX(Convert.ToByte('R'), Convert.ToByte('R'), 1, 0);
        }

        private void ChbAlways_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAlways.Checked == true)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the stream so no read remains pending on it while the form is closing.
            StopReading();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show(this, "지우시겠습니까?", "지우기", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                UIDCnt = 0;
                tbCnt.Text = string.Format("{0:D4}", UIDCnt);

                // Only the counter and the buffUID slots below the current quantity are reset; the
                // grid's contents are left as they are.
                for (int i = 0; i < UIDMCnt; i++)
                {
                    buffUID[i] = "";
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Prompts for the next card of a series and does nothing once UIDCnt has reached the
        /// quantity. ProcessMessage calls it again after each successful read, which keeps a series
        /// going until the quantity is reached or the prompt is not answered Yes.
        /// </summary>
        private void btnUIDLoop_Click(object sender, EventArgs e)
        {
            if (UIDCnt < UIDMCnt)
            {


                string msg;

                // With a grid loaded, the prompt text is taken from columns 14 and 15 of the
                // current row, so the sheet must have at least 16 columns or the cell lookup
                // throws.
                if (dgvUID.CurrentCell != null)
                {
                    int rowIndex = dgvUID.CurrentCell.RowIndex;
                    int colIndex = 14; // O열 (시료ID)
                    int colIndex1 = 15; // P열 (시료구분)
                    string cellValue = dgvUID.Rows[rowIndex].Cells[colIndex].Value?.ToString() ?? "";
                    string cellValue1 = dgvUID.Rows[rowIndex].Cells[colIndex1].Value?.ToString() ?? "";

                    msg = cellValue + "호 " + cellValue1 + "번째";
                }
                else
                {
                    // tbCnt holds the count as four digits, e.g. "0003", which parses to 3, so the
                    // prompt names card 4.
                    msg = (Convert.ToInt32(tbCnt.Text) + 1).ToString() + "번째";
                }

                CountDownMessageBox countDownMessageBox = new CountDownMessageBox("'" + msg + "'" + " 카드를 올려주세요", "연속 읽기", popCnt);
                // Only a Yes result sends the read; any other result ends the series until the
                // button is pressed again.
                if (countDownMessageBox.ShowDialog(this) == DialogResult.Yes)
                {
                    btnConnect.PerformClick();
                }
                else
                {

                }

            }
        }

        private void nudMCnt_ValueChanged(object sender, EventArgs e)
        {
            UIDMCnt = Convert.ToInt16(nudMCnt.Value);
        }



        /// <summary>
        /// Resets the display, builds the request, closes and reopens the reader, starts the read
        /// chain and then writes the request as pages. The chain is started before the first write,
        /// so a read is already pending when the reply comes back.
        /// </summary>
        void uartTX(byte kind, byte cmd, byte blkadd, byte mode)
        {
            var json = new JObject();

            // 초기화
            tbUID.Text = "";
            lbState.Text = "";
            receiveBuffer.Clear();
            tsslbBlock1.Text = "";

            // Only the 'R' command fills the request; any other command leaves the object empty
            // and "{}" is sent.
            if (cmd == 'R')
            {
                if (mode == 0)
                {
                    var jinfo = new JObject
                    {
                        ["Vendor"] = "AlsaVan+",
                        ["Sector Key"] = "FFFFFFFFFFFF",
                        ["Type"] = "All"
                    };

                    json.RemoveAll();
                    json["Command"] = "Read";
                    json["Info"] = jinfo;
                    json["Ver"] = "1.00";
                }
                else
                {
                    // A non-zero mode asks for one sector, with the mode number sent as the sector
                    // text.
                    var jinfo = new JObject
                    {
                        ["Vendor"] = "AlsaVan+",
                        ["Sector Key"] = "FFFFFFFFFFFF",
                        ["Type"] = "Sector",
                        ["Sector"] = mode.ToString()
                    };

                    json.RemoveAll();
                    json["Command"] = "Read";
                    json["Info"] = jinfo;
                    json["Ver"] = "1.00";
                }
            }

            // StopReading clears both device and stream, so the check below reopens the device on
            // every call; it also discards any half-assembled reply.
            StopReading();

            if (device == null || stream == null || !stream.CanWrite)
            {
                var deviceList = DeviceList.Local;
                device = deviceList.GetHidDevices(VID, PID).FirstOrDefault();

                // If no matching device is found or it cannot be opened, a message is shown and
                // nothing is sent or read.
                if (device == null || !device.TryOpen(out stream))
                {
                    lbState.Text = "발급기 통신을 확인해 주세요.";
                    return;
                }

                // Must be set before BeginRead, which returns at once while the flag is false.
                _continueReading = true;
                BeginRead();
            }

            try
            {
                string jsonString = json.ToString();
                byte[] buffer = Encoding.UTF8.GetBytes(jsonString);
                int chunkSize = REPORT_SIZE - 2; // [ReportID][pageNo][data...]

                // Example: a 150-byte request becomes page 0 (bytes 0 to 61), page 1 (62 to 123)
                // and page 2 (124 to 149, 26 bytes). Outgoing pages carry no page total, unlike
                // the replies.
                for (int offset = 0, page = 0; offset < buffer.Length; offset += chunkSize, page++)
                {
                    byte[] packet = new byte[REPORT_SIZE];
                    // The same first byte goes into every packet, followed by the page number and
                    // then the data from offset 2.
                    packet[0] = 0x06;
                    // The page number is cast to a byte, so it wraps to 0 after page 255, that is
                    // beyond about 15,800 bytes of JSON.
                    packet[1] = (byte)(page); // pageNo

                    int len = Math.Min(chunkSize, buffer.Length - offset);
                    Array.Copy(buffer, offset, packet, 2, len);

                    // The full 64 bytes are written each time, so the last page is padded with
                    // zeros after its data.
                    stream.Write(packet, 0, REPORT_SIZE);
                    // Sleeps on the UI thread for each page, so a longer request holds the form
                    // for 10 ms per page.
                    Thread.Sleep(10); // HID 전송 안정화 대기
                }
            }
            catch (Exception ex)
            {
                // After a write failure the stream is closed and cleared; the pending read then
                // ends, either through ObjectDisposedException or because the callback finds the
                // stream null.
                lbState.Text = "전송 오류: " + ex.Message;
                stream?.Close();
                stream = null;
            }
        }



        /// <summary>
        /// Parses one joined reply and updates the display and UID buffers. When called from
        /// BeginRead it already runs on the UI thread, where this Invoke runs the body directly.
        /// </summary>
        void ProcessMessage(string msg)
        {
            
                this.Invoke((MethodInvoker)(() =>
            {
                bool bChk = true;
                string state = "";
                string cmd = "", uId = "", ntag = "", sec = "", lbl = "";
                receiveBuffer.Clear();

                JObject j = null;

                try
                {
                    // A reply that is not valid JSON only sets the error label; counters and
                    // buffers are left unchanged.
                    j = JObject.Parse(msg);
                }
                catch (Exception ex)
                {
                    tsslbError.Text = "JSON 파싱 오류: " + ex.Message;
                    return;
                }

                // Without Result.State the reply is treated as empty. With it, each missing Info
                // field gets a default: UID becomes "00000000" and the others become empty. If
                // Info itself is missing, cmd stays empty, so the Success and Fail branches below
                // do nothing.
                if (j["Result"]?["State"] != null)
                {
                    state = j["Result"]?["State"]?.ToString();

                    if (j["Result"]?["Info"] != null)
                    {
                        if (j["Result"]?["Info"]?["Command"] != null)
                        {
                            cmd = j["Result"]?["Info"]?["Command"]?.ToString();
                        }
                        else cmd = "";

                        if (j["Result"]?["Info"]?["UID"] != null)
                        {
                            uId = j["Result"]?["Info"]?["UID"]?.ToString();
                        }
                        else
                        {
                            uId = "00000000";
                        }

                        if (j["Result"]?["Info"]?["Card Type"] != null)
                        {
                            ntag = j["Result"]?["Info"]?["Card Type"]?.ToString();
                        }
                        else
                        {
                            ntag = "";
                        }

                        if (j["Result"]?["Info"]?["Detail"] != null)
                        {
                            sec = j["Result"]?["Info"]?["Detail"]?.ToString();
                        }
                        else
                        {
                            sec = "";
                        }

                        if (j["Result"]?["Info"]?["Type"] != null)
                        {
                            lbl = j["Result"]?["Info"]?["Type"]?.ToString();
                        }
                        else
                        {
                            lbl = "";
                        }
                    }


                    
                    // Processing leaves the stream open so the chain keeps reading for the final
                    // reply; any other state calls StopReading, which closes the stream and ends
                    // the chain.
                    if (state == "Processing")
                    {
                        if (cmd == "Read")
                        {
                            if (lbl == "Dump")
                            {
                            }
                        }


                        lbState.Text = "처리중";
                    }
                    else if (state == "Success")
                    {
                        StopReading();
                    }
                    else
                    {
                        StopReading();
                    }

                    // Shown after StopReading, whose "연결 해제" would otherwise hide the state.
                    tsslbBlock1.Text = state;
                }



                else
                {
                    // With no state, neither branch below runs.
                    state = "";
                    cmd = "";
                    uId = "00000000";
                    ntag = "";
                    sec = "";
                    lbl = "";
                }

                if (state == "Success")
                {
                    if (cmd == "Read")
                    {
                        tbUID.Text = uId;
                        lbState.Text = "카드 읽기 완료!";
                        lbTagType.Text = ntag;       

                        // A Success reply without a UID carries "00000000", which is not empty and
                        // passes this check.
                        if (tbUID.Text != "")
                        {
                                if (UIDCnt < UIDMCnt)
                                {
                                    // Searches the first UIDMCnt slots; bChk is set back to true
                                    // on each non-matching slot, and a match breaks with it false.
                                    // Example with quantity 3 and slots "A", "B", "": reading "B"
                                    // matches slot 1 and is not stored, while reading "C" is
                                    // stored in slot 2 and UIDCnt becomes 3.
                                    for (int count = 0; count < UIDMCnt; count ++)
                                    {
                                        tbTemp.Text = tbUID.Text;

                                        if (tbUID.Text == buffUID[count])
                                        {
                                            bChk = false;
                                            MessageBox.Show("동일 카드 입니다.");
                                            break;
                                        }
                                        bChk = true;
                                    }

                                    if (bChk) {
                                        buffUID[UIDCnt] = tbUID.Text;

                                        // 이벤트 발생 → UI에게 UID 전달
                                        OnRfidReceived(tbUID.Text);

                                        UIDCnt++;

                                        if (UIDCnt > 0) tbTemp.Text = buffUID[UIDCnt - 1];

                                        // Cleared only after storing, so after a duplicate the box
                                        // still shows the rejected UID.
                                        tbUID.Clear();
                                    }
                             }
                                else
                                {
                                    // Reached once the quantity is full; the reply is not stored
                                    // and the count stays the same.
                                    MessageBox.Show("데이터를 지워주세요.");
                                }

                            tbCnt.Text = string.Format("{0:D4}", UIDCnt);
                                

                        }

                        // Runs inside the UI-thread invoke made by the read callback, so the next
                        // prompt and, on Yes, the next request complete before that callback
                        // resumes. This also follows a duplicate, which prompts for the same
                        // position again.
                        if (UIDCnt < UIDMCnt)
                        {
                            btnUIDLoop.PerformClick();
                        }


                    }
                    
                }
                else if (state == "Fail")
                {
                    // A failed read shows whatever UID the reply carried; only the "No Card"
                    // detail changes lbState, and StopReading has already closed the stream above.
                    if (cmd == "Read")
                    {
                        tbUID.Text = uId;

                        if (sec == "No Card")
                        {
                            lbState.Text = "카드를 올려 주세요";
                        }
                    }
                }

            }));
        }

        /// <summary>
        /// Keeps one read pending at a time, and each completed report starts the next one. The
        /// chain ends when the flag is cleared, the stream is null or replaced, or any exception
        /// is thrown, because the next read is only started at the end of the try. An exception
        /// other than the closed stream's is shown in the status bar.
        /// </summary>
        private void BeginRead()
        {
            if (!_continueReading || stream == null)
                return;

            byte[] buffer = new byte[REPORT_SIZE];
            // Captured so the callback can tell whether the stream was replaced while this read
            // was pending.
            HidStream readStream = stream;

            stream.BeginRead(buffer, 0, REPORT_SIZE, ar =>
            {
                try
                {
                    if (!_continueReading || stream == null)
                        return;

                    int bytesRead = stream.EndRead(ar);
                    if (bytesRead > 0)
                    {
                        // Incoming layout: byte 1 is the page index, byte 2 the page total, and
                        // the text starts at byte 3.
                        byte pageIndex = buffer[1];
                        byte pageTotal = buffer[2];

                        // The total is taken only from the first page of a reply; the totals on
                        // later pages are ignored. Example: the first page says 2 pages, so the
                        // reply is complete when indices 0 and 1 are both stored.
                        if (totalPagesExpected == -1)
                            totalPagesExpected = pageTotal;

                        // Trim removes the zero padding from both ends of each fragment. A read
                        // shorter than 3 bytes gives a negative count, throws, and ends the chain
                        // through the general catch.
                        string jsonPart = Encoding.UTF8.GetString(buffer, 3, bytesRead - 3).Trim('\0');

                        pageData[pageIndex] = jsonPart; // 조각 저장

                        // 모든 페이지 도착했는지 확인
                        if (pageData.Count == totalPagesExpected)
                        {
                            // 순서대로 조합
                            string fullData = string.Join("", pageData
                                .OrderBy(kv => kv.Key) // 페이지 순서대로 정렬
                                .Select(kv => kv.Value));

                            // 초기화
                            pageData.Clear();
                            // Reset before the reply is processed, so the next reply starts with
                            // an empty buffer.
                            totalPagesExpected = -1;

                            // Invoke blocks this reader thread until ProcessMessage returns,
                            // including any prompt and follow-up request it starts; the stream
                            // comparison below relies on this.
                            this.Invoke((MethodInvoker)(() =>
                           {
                               ProcessMessage(fullData);
                           }));
                        }
                    }

                    // A reply that starts the next read of a series reopens the reader, and the
                    // new stream has a loop of its own.
                    if (stream == readStream) BeginRead(); // 재귀적으로 다시 시작
                }
                catch (ObjectDisposedException)
                {
                    // 안전 종료
                }
                catch (Exception ex)
                {
                    // The chain ends here, so the error is shown like a parse error.
                    this.Invoke((MethodInvoker)(() => tsslbError.Text = "수신 오류: " + ex.Message));
                }
            }, null);
        }

        /// <summary>
        /// Clears the flag first so a pending callback returns without reading, then closes and
        /// drops the stream, drops the device so uartTX searches again, and discards any partial
        /// reply. It sets a status label directly, so it must run on the UI thread, as it does in
        /// every caller shown.
        /// </summary>
        private void StopReading()
        {
            _continueReading = false;

            if (stream != null)
            {
                try
                {
                    // Errors from Close are ignored so the state below is still reset.
                    stream.Close();
                }
                catch { }

                stream = null;
            }
            device = null;

            pageData.Clear();
            totalPagesExpected = -1; 

            tsslbBlock1.Text = "연결 해제";
        }

        /// <summary>
        /// The button is created hidden, so this path only runs if it is made visible.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            StopReading();
        }

        private void nudSEC_ValueChanged(object sender, EventArgs e)
        {
            popCnt = Convert.ToInt16(nudSEC.Value);
        }

        /// <summary>
        /// Loads the first worksheet into a DataTable: the first used row gives the column names
        /// and every later used row gives text values read from column 1 onward. Header text that
        /// repeats makes DataTable throw, and that error is shown in the message box.
        /// </summary>
        private void btnLoadXLS_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Excel Files|*.xlsx;*.xls";
            openFileDialog1.Title = "엑셀 파일 선택";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = openFileDialog1.FileName;

                try
                {
                    using (var workbook = new XLWorkbook(path))
                    {
                        var worksheet = workbook.Worksheet(1);
                        var dt = new DataTable();

                        // DataGridView용 기본 데이터 불러오기
                        var firstRow = worksheet.FirstRowUsed();
                        foreach (var cell in firstRow.Cells())
                        {
                            dt.Columns.Add(cell.Value.ToString());
                        }

                        foreach (var row in worksheet.RowsUsed().Skip(1))
                        {
                            var dataRow = dt.NewRow();
                            int i = 0;
                            foreach (var cell in row.Cells(1, dt.Columns.Count))
                            {
                                dataRow[i++] = cell.Value.ToString();
                            }
                            dt.Rows.Add(dataRow);
                        }

                        dgvUID.DataSource = dt;

                        // 엑셀 셀 배경색 → 헤더 배경색으로 반영
                        dgvUID.EnableHeadersVisualStyles = false; // 반드시 먼저!

                        // Header cells are matched to grid columns by position; only fills of
                        // ColorType Color are copied, other fill kinds leave the default header
                        // colour.
                        int col = 0;
                        foreach (var cell in firstRow.Cells())
                        {
                            var fill = cell.Style.Fill.BackgroundColor;
                            if (fill.ColorType == XLColorType.Color)
                            {
                                Color bgColor = Color.FromArgb(fill.Color.R, fill.Color.G, fill.Color.B);
                                dgvUID.Columns[col].HeaderCell.Style.BackColor = bgColor;
                            }
                            col++;
                        }
                        // 높이 줄이기
                        dgvUID.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        dgvUID.ColumnHeadersHeight = 32; // ← 원하는 높이 픽셀로 조절
                                                         // DataGridView에 정렬 기능 비활성화 (하든 안 하든 무방)
                        foreach (DataGridViewColumn column in dgvUID.Columns)
                        {
                            column.SortMode = DataGridViewColumnSortMode.NotSortable;
                        }

                        // Puts the selection in the last column of the first row, so the UIDs of a
                        // series fill that column from the top.
                        int lastCol = dgvUID.Columns.Count - 1;
                        if (lastCol >= 0 && dgvUID.Rows.Count > 0)
                        {
                            dgvUID.CurrentCell = dgvUID.Rows[0].Cells[lastCol];
                        }

                        // Rows.Count includes the grid's new-row placeholder, so one is
                        // subtracted: 10 data rows give a count of 11 and show 10. With no rows
                        // the label is left unchanged.
                        if (dgvUID.Rows.Count > 0) lbUIDCounts.Text =  (dgvUID.Rows.Count-1).ToString();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("엑셀 파일을 불러오는 중 오류 발생: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Any error from the write, such as the file being locked, is caught and shown; the grid
        /// is not changed either way.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
           
            saveFileDialog1.Filter = "Excel Files|*.xlsx";
            saveFileDialog1.Title = "엑셀 파일로 저장";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog1.FileName;

                try
                {
                    SaveToExcelWithHeaderStyle(dgvUID, filePath);
                    MessageBox.Show("엑셀 파일로 저장되었습니다.", "완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("저장 중 오류 발생: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
              }
           

        }

        /// <summary>
        /// Writes the UID into the current cell and moves down in the same column while the next
        /// row is not the placeholder. Example: 5 data rows make Rows.Count 6; from row 3 it moves
        /// to row 4, but from row 4 it shows a message and stays, so the next UID overwrites row 4.
        /// </summary>
        private void InsertUidToSelectedCell(string uid)
        {
            if (dgvUID.CurrentCell == null) return;

            int rowIndex = dgvUID.CurrentCell.RowIndex;
            int colIndex = dgvUID.CurrentCell.ColumnIndex;

            // 현재 셀에 UID 삽입
            dgvUID.CurrentCell.Value = uid;

            // 다음 행으로 이동
            int nextRow = rowIndex + 1;
            if (nextRow < dgvUID.Rows.Count - 1)
            {
                dgvUID.CurrentCell = dgvUID.Rows[nextRow].Cells[colIndex];
            }
            else
            {
                MessageBox.Show("마지막 행입니다.");
            }
        }

        /// <summary>
        /// Reached from ProcessMessage on the UI thread, where Invoke runs the insert directly.
        /// </summary>
        private void OnRfidReceived(string uid)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                InsertUidToSelectedCell(uid);
            }));
        }

        /// <summary>
        /// Writes the grid's headers to row 1 and its cell text from row 2 into a new workbook,
        /// skipping any column whose header is "No." and carrying header fill and font colours.
        /// Example: columns "No.", Name, UID become Name in column A and UID in column B.
        /// </summary>
        private void SaveToExcelWithHeaderStyle(DataGridView dgv, string filePath)
        {
            using (XLWorkbook workbook = new XLWorkbook())
            {
                var worksheet = workbook.Worksheets.Add("Sheet1");

                // DataGridView의 컬럼 헤더 정보를 시트의 첫 번째 행에 작성
                // A column headed "No." is left out, so the style goes to the column its header
                // text lands in.
                int styleCol = 0;
                for (int col = 0; col < dgv.Columns.Count; col++)
                {
                    if (dgv.Columns[col].HeaderText == "No.") continue;
                    styleCol++;
                    // 헤더 배경색 추출
                    System.Drawing.Color headerColor = dgv.Columns[col].HeaderCell.Style.BackColor;

                    // HeaderCell.Style colours are Empty unless set, so only headers given a
                    // colour, as the load does for coloured Excel headers, get a fill here.
                    if (headerColor != System.Drawing.Color.Empty)
                    {
                        // XLColor로 변환하여 그대로 복원
                        XLColor xlHeaderColor = XLColor.FromColor(headerColor);
                        worksheet.Cell(1, styleCol).Style.Fill.BackgroundColor = xlHeaderColor;
                    }


                    // 헤더 폰트색 추출
                    System.Drawing.Color headerForeColor = dgv.Columns[col].HeaderCell.Style.ForeColor;
                    if (headerForeColor != System.Drawing.Color.Empty)
                    {
                        worksheet.Cell(1, styleCol).Style.Font.FontColor = XLColor.FromColor(headerForeColor);
                    }

                    worksheet.Cell(1, styleCol).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    worksheet.Cell(1, styleCol).Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                }

                worksheet.Row(1).Height = 30;

                // ① No. 제외한 헤더 기록
                int writeCol = 1;
                // Headers and values are written with any column headed "No." left out, shifting
                // later columns one place left.
                for (int myCol = 0; myCol < dgv.Columns.Count; myCol++)
                {
                    if (dgv.Columns[myCol].HeaderText == "No.") continue;
                    worksheet.Cell(1, writeCol).Value = dgv.Columns[myCol].HeaderText;
                    writeCol++;
                }

                // ② 실제 데이터 기록
                // Rows.Count includes the new-row placeholder when present, which is written as
                // empty strings.
                for (int r = 0; r < dgv.Rows.Count; r++)
                {
                    writeCol = 1;
                    for (int myCol = 0; myCol < dgv.Columns.Count; myCol++)
                    {
                        if (dgv.Columns[myCol].HeaderText == "No.") continue;
                        object val = dgv.Rows[r].Cells[myCol].Value;
                        worksheet.Cell(r + 2, writeCol).Value = val?.ToString() ?? "";
                        writeCol++;
                    }
                }

                 // Writes the workbook to the chosen path, replacing any existing file of that
                 // name.
                 workbook.SaveAs(filePath);
            }
        }

        /// <summary>
        /// Inserts a read-only column named "No" with header "No." at position 0 if it is missing,
        /// then numbers every row from 1, including the placeholder row. The save skips this column
        /// by its header text.
        /// </summary>
        private void AddRowNumbers()
        {
            if (!dgvUID.Columns.Contains("No"))
            {
                // "No" 열이 없으면 추가
                var noColumn = new DataGridViewTextBoxColumn
                {
                    Name = "No",
                    HeaderText = "No.",
                    ReadOnly = true,
                    Width = 50,
                    SortMode = DataGridViewColumnSortMode.NotSortable
                };
                dgvUID.Columns.Insert(0, noColumn);
            }

            // 숫자 채우기
            for (int i = 0; i < dgvUID.Rows.Count; i++)
            {
                dgvUID.Rows[i].Cells["No"].Value = (i + 1).ToString();
            }
        }
        private void dgvUID_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }


        /// <summary>
        /// Each MouseHover handler below puts a hint for its control in tsslbInfo, and the matching
        /// MouseLeave handler empties it again.
        /// </summary>
        private void btnQuit_MouseHover(object sender, EventArgs e)
        {
            tsslbInfo.Text = "프로그램을 종료합니다.";
        }

        private void btnQuit_MouseLeave(object sender, EventArgs e)
        {
            tsslbInfo.Text = "";
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            tsslbInfo.Text = "";
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            tsslbInfo.Text = "엑셀파일로 저장합니다.";
        }

        private void btnLoadXLS_MouseLeave(object sender, EventArgs e)
        {
            tsslbInfo.Text = "";
        }

        private void btnLoadXLS_MouseHover(object sender, EventArgs e)
        {
            tsslbInfo.Text = "엑셀파일을 로드합니다.";
        }

        private void btnUIDLoop_MouseLeave(object sender, EventArgs e)
        {
            tsslbInfo.Text = "";
        }

        private void btnUIDLoop_MouseHover(object sender, EventArgs e)
        {
            tsslbInfo.Text = "수량 항목에 수만큼 카드UID를 읽습니다.";
        }

        private void btnConnect_MouseLeave(object sender, EventArgs e)
        {
            tsslbInfo.Text = "";
        }

        private void btnConnect_MouseHover(object sender, EventArgs e)
        {
            tsslbInfo.Text = "카드UID를 한번만 읽습니다.";
        }

        private void btnClear_MouseLeave(object sender, EventArgs e)
        {
            tsslbInfo.Text = "";
        }

        private void btnClear_MouseHover(object sender, EventArgs e)
        {
            tsslbInfo.Text = "임시 저장된 카드UID를 지웁니다.";
        }

        private void lbUIDCounts_MouseLeave(object sender, EventArgs e)
        {
            tsslbInfo.Text = "";
        }

        private void lbUIDCounts_MouseHover(object sender, EventArgs e)
        {
            tsslbInfo.Text = "로드된 엑셀파일 행 개수";
        }

        private void tbCnt_MouseLeave(object sender, EventArgs e)
        {
            tsslbInfo.Text = "";
        }

        private void tbCnt_MouseHover(object sender, EventArgs e)
        {
            tsslbInfo.Text = "연속 읽기 중 완료된 개수";
        }
    }
}
