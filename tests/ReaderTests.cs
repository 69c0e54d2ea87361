/*
 * Tests of the read jobs against the simulated reader. LayCards puts its device list in place
 * before RunProgram starts the program, and each Read request takes the next card in order, or
 * gets a No Card failure once none are left. An empty ReaderDeviceList stands for a missing
 * reader. Read presses the single-read button and pumps messages until the status is neither empty
 * nor 처리중.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using RFID_UID_VIEWER_HID_V3.RfidReader;
using Xunit;
using static RFID_UID_VIEWER_HID_V3.Tests.FormDriver;

namespace RFID_UID_VIEWER_HID_V3.Tests
{
    /// <summary>The reading jobs, with the reader's stand-in set as HidSharp's DeviceList.Local.</summary>
    public class ReaderTests
    {
        [Fact]
        public void SingleReadShowsTheCardAndWritesItIntoTheGrid()
        {
            // UID:type, so the reply carries both the UID and the card type that lbTagType shows.
            LayCards("04A1B2C3:NTAG215");
            RunProgram(form =>
            {
                LoadSheet(form);
                Read(form);
                var grid = form.Get<DataGridView>("dgvUID");
                Assert.Equal("카드 읽기 완료!", form.Get<Label>("lbState").Text);
                Assert.Equal("04A1B2C3", form.Get<TextBox>("tbTemp").Text);
                Assert.Equal("NTAG215", form.Get<Label>("lbTagType").Text);
                Assert.Equal("Success", form.Get<StatusStrip>("statusStrip1").Items["tsslbBlock1"].Text);
                Assert.Equal("0001", form.Get<TextBox>("tbCnt").Text);
                Assert.Equal("04A1B2C3", grid.Rows[0].Cells[16].Value);
                // After the write into row 0's UID column, the current cell moves down to the next
                // row's UID column.
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                Assert.Equal(16, grid.CurrentCell.ColumnIndex);
            });
        }

        [Fact]
        public void ACardReadTwiceIsRefused()
        {
            LayCards("04A1B2C3", "04A1B2C3");
            RunProgram(form =>
            {
                LoadSheet(form);
                form.Get<NumericUpDown>("nudMCnt").Value = 2;
                // Answers the next three dialogs Yes, OK and No; the second is expected to be the
                // duplicate-card warning.
                var shown = Answer(Yes, Ok, No);
                Read(form);
                // These dialogs come after Read returns, so the test waits for all three.
                WaitFor(() => shown.Count == 3);
                Assert.Contains("동일 카드 입니다.", shown[1]);
                Assert.Equal("0001", form.Get<TextBox>("tbCnt").Text);
                // The repeat is neither counted nor written: the count stays 0001 and row 1's UID
                // is empty.
                Assert.Equal("", form.Get<DataGridView>("dgvUID").Rows[1].Cells[16].Value);
            });
        }

        [Fact]
        public void AFullCountAsksToClear()
        {
            LayCards("04A1B2C3", "11223344");
            RunProgram(form =>
            {
                LoadSheet(form);
                Read(form);
                // With the default count of 1 already reached, the second read brings up the clear
                // message, answered OK, and 11223344 is not written into row 1.
                var shown = Answer(Ok);
                Read(form);
                Assert.Contains("데이터를 지워주세요.", shown[0]);
                Assert.Equal("0001", form.Get<TextBox>("tbCnt").Text);
                Assert.Equal("", form.Get<DataGridView>("dgvUID").Rows[1].Cells[16].Value);
            });
        }

        [Fact]
        public void OneTimeReadsTheSameCardAgain()
        {
            LayCards("04A1B2C3", "04A1B2C3");
            RunProgram(form =>
            {
                // cbShot lets the same UID be read twice without a refusal, while the count stays
                // at 0001.
                form.Get<CheckBox>("cbShot").Checked = true;
                Read(form);
                Read(form);
                Assert.Equal("0001", form.Get<TextBox>("tbCnt").Text);
                Assert.Equal("04A1B2C3", form.Get<TextBox>("tbTemp").Text);
            });
        }

        [Fact]
        public void NoCardAsksForOne()
        {
            LayCards();
            RunProgram(form =>
            {
                Read(form);
                Assert.Equal("카드를 올려 주세요", form.Get<Label>("lbState").Text);
                Assert.Equal("0000", form.Get<TextBox>("tbCnt").Text);
            });
        }

        [Fact]
        public void NoReaderAsksToCheckIt()
        {
            ReaderDeviceList.SetLocal(new ReaderDeviceList());
            RunProgram(form =>
            {
                // No Read helper here: the status is checked right after the press returns.
                form.Press("btnConnect");
                Assert.Equal("발급기 통신을 확인해 주세요.", form.Get<Label>("lbState").Text);
            });
        }

        [Fact]
        public void SeriesReadsUntilTheCountIsFull()
        {
            LayCards("04A1B2C3", "11223344", "55667788");
            RunProgram(form =>
            {
                LoadSheet(form);
                form.Get<NumericUpDown>("nudMCnt").Value = 3;
                // Three Yes steps answer the three countdown prompts, one per card, each naming
                // the next row's 시료ID.
                var shown = Answer(Yes, Yes, Yes);
                form.Press("btnUIDLoop");
                var count = form.Get<TextBox>("tbCnt");
                WaitFor(() => count.Text == "0003");
                var grid = form.Get<DataGridView>("dgvUID");
                Assert.Equal(new[] { "04A1B2C3", "11223344", "55667788" },
                    Enumerable.Range(0, 3).Select(row => grid.Rows[row].Cells[16].Value));
                Assert.Contains("|'S102호 1번째' 카드를 올려주세요", shown[0]);
                Assert.Contains("|'S103호 2번째' 카드를 올려주세요", shown[1]);
                Assert.Contains("|'S104호 3번째' 카드를 올려주세요", shown[2]);
                Assert.Equal("", form.Get<StatusStrip>("statusStrip1").Items["tsslbError"].Text);
            });
        }

        [Fact]
        public void SaveAfterReadingWritesTheUids()
        {
            LayCards("04A1B2C3");
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            RunProgram(form =>
            {
                LoadSheet(form);
                Read(form);
                Answer(Pick(saved), Ok);
                form.Press("btnSave");
            });

            using (var workbook = new XLWorkbook(saved))
            {
                // Row 2, column 16 holds the first data row's UID, one column left of the grid's
                // because No. is not saved.
                Assert.Equal("04A1B2C3", workbook.Worksheet(1).Cell(2, 16).GetString());
            }
        }
    }
}
