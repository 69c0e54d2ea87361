/*
 * Tests drive the real program through FormDriver: RunProgram starts it and runs each body on the
 * UI thread once MainForm shows. A press that opens a modal dialog returns only after the dialog
 * closes, so Answer is called before the press, and its timer answers from inside the dialog's
 * loop. The texts it returns are in dialog order, so when a file dialog comes first, the message
 * box text is shown[1].
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using RFID_UID_VIEWER_HID_V3.RfidReader;
using Xunit;
using static RFID_UID_VIEWER_HID_V3.Tests.FormDriver;

namespace RFID_UID_VIEWER_HID_V3.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheWindowWithItsDefaults()
        {
            RunProgram(form =>
            {
                Assert.Equal("RFID UID VIEWER", form.Text);
                Assert.Equal("0000", form.Get<TextBox>("tbCnt").Text);
                Assert.Equal(1, form.Get<NumericUpDown>("nudMCnt").Value);
                Assert.Equal(3, form.Get<NumericUpDown>("nudSEC").Value);
                Assert.True(form.Get<CheckBox>("chbAlways").Checked);
                Assert.True(form.TopMost);
            });
        }

        [Fact]
        public void AlwaysOnTopFollowsTheCheckBox()
        {
            RunProgram(form =>
            {
                var always = form.Get<CheckBox>("chbAlways");
                // Each change of the box shows in TopMost at once, with no messages pumped in
                // between.
                always.Checked = false;
                Assert.False(form.TopMost);
                always.Checked = true;
                Assert.True(form.TopMost);
            });
        }

        [Fact]
        public void LoadShowsTheSheet()
        {
            RunProgram(form =>
            {
                LoadSheet(form);
                var grid = form.Get<DataGridView>("dgvUID");
                // MakeSheet's header row includes No., so there are 17 columns; 시료ID is sheet
                // column 15, index 14 here, and row 2 holds S102 because MakeSheet writes "S" +
                // (100 + row).
                Assert.Equal(17, grid.Columns.Count);
                Assert.Equal("시료ID", grid.Columns[14].HeaderText);
                Assert.Equal("S102", grid.Rows[0].Cells[14].Value);
                Assert.Equal(Color.FromArgb(0, 176, 240), grid.Columns[16].HeaderCell.Style.BackColor);
                // The current cell lands on the first row's UID column, whose header fill is
                // carried over; four data rows give the count 4.
                Assert.Equal(16, grid.CurrentCell.ColumnIndex);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal("4", form.Get<Label>("lbUIDCounts").Text);
            });
        }

        [Fact]
        public void LoadOfAFileThatIsNoWorkbookShowsTheErrorAndGoesOn()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not a workbook");
            RunProgram(form =>
            {
                // The open dialog gets the text file, then the error box is dismissed with OK;
                // shown[1] is that box.
                var shown = Answer(Pick(path), Ok);
                form.Press("btnLoadXLS");
                Assert.Contains("엑셀 파일을 불러오는 중 오류 발생: ", shown[1]);
                // A failed load leaves the grid with no columns.
                Assert.Empty(form.Get<DataGridView>("dgvUID").Columns);
            });
        }

        [Fact]
        public void SaveWritesTheGridWithoutTheNoColumn()
        {
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            RunProgram(form =>
            {
                LoadSheet(form);
                var shown = Answer(Pick(saved), Ok);
                form.Press("btnSave");
                Assert.Contains("엑셀 파일로 저장되었습니다.", shown[1]);
            });

            using (var workbook = new XLWorkbook(saved))
            {
                var sheet = workbook.Worksheets.Single();
                // No. is not written, so each column moves one left: H2 to 1, 시료ID from 15 to 14,
                // UID from 17 to 16.
                Assert.Equal(16, sheet.LastColumnUsed().ColumnNumber());
                Assert.Equal("H2", sheet.Cell(1, 1).GetString());
                Assert.Equal("시료ID", sheet.Cell(1, 14).GetString());
                Assert.Equal("S102", sheet.Cell(2, 14).GetString());
                Assert.Equal("UID", sheet.Cell(1, 16).GetString());
                Assert.Equal(XLColor.FromArgb(0, 176, 240), sheet.Cell(1, 16).Style.Fill.BackgroundColor);
                Assert.Equal(XLAlignmentHorizontalValues.Center, sheet.Cell(1, 16).Style.Alignment.Horizontal);
            }
        }

        [Fact]
        public void ClearAsksFirstThenEmptiesTheCountAndTheCardsRead()
        {
            // Two cards with one UID, so the read after the clear must accept a UID already seen.
            LayCards("04A1B2C3", "04A1B2C3");
            RunProgram(form =>
            {
                Read(form);
                // No on the clear question keeps the count at 0001.
                Answer(No);
                form.Press("btnClear");
                Assert.Equal("0001", form.Get<TextBox>("tbCnt").Text);

                var shown = Answer(Yes);
                form.Press("btnClear");
                Assert.Contains("지우시겠습니까?", shown[0]);
                Assert.Equal("0000", form.Get<TextBox>("tbCnt").Text);

                // After Yes the second 04A1B2C3 card is taken, not refused as a repeat, so the
                // clear also dropped the UIDs read before.
                Read(form);
                Assert.Equal("0001", form.Get<TextBox>("tbCnt").Text);
                Assert.Equal("04A1B2C3", form.Get<TextBox>("tbTemp").Text);
            });
        }

        [Fact]
        public void SeriesPromptNamesTheNextCardAndNoOrClosingEndsIt()
        {
            ReaderDeviceList.SetLocal(new ReaderDeviceList());
            RunProgram(form =>
            {
                // The first prompt gets No and the second is closed from its caption bar, which
                // the form turns into No; each ends its series.
                var shown = Answer(No, dialog => dialog.Close());
                form.Press("btnUIDLoop");
                // TextOf joins caption, labels and string fields with '|'; with no sheet loaded
                // the prompt names only the card number.
                Assert.StartsWith("연속 읽기|", shown[0]);
                Assert.Contains("|'1번째' 카드를 올려주세요", shown[0]);
                form.Press("btnUIDLoop");
                Assert.Equal(2, shown.Count);
                // Two prompts in all and an untouched status show that neither answer started a
                // read.
                Assert.Equal("", form.Get<Label>("lbState").Text);
            });
        }

        [Fact]
        public void SeriesPromptWithASelectedCellReadsWhenTheCountEnds()
        {
            ReaderDeviceList.SetLocal(new ReaderDeviceList());
            RunProgram(form =>
            {
                LoadSheet(form);
                // An empty step leaves the prompt open, so it counts down from nudSEC's 3 and
                // closes with Yes, which starts a read; with no reader the status asks to check
                // it. The loaded sheet adds the first row's 시료ID to the prompt.
                var shown = Answer(dialog => { });
                form.Press("btnUIDLoop");
                Assert.Contains("|'S102호 1번째' 카드를 올려주세요", shown[0]);
                Assert.Equal("발급기 통신을 확인해 주세요.", form.Get<Label>("lbState").Text);
            });
        }

        [Fact]
        public void HintsShowInTheStatusBarWhileTheMouseRests()
        {
            RunProgram(form =>
            {
                var info = form.Get<StatusStrip>("statusStrip1").Items["tsslbInfo"];
                var hints = new[]
                {
                    Tuple.Create("btnQuit", "프로그램을 종료합니다."),
                    Tuple.Create("btnSave", "엑셀파일로 저장합니다."),
                    Tuple.Create("btnLoadXLS", "엑셀파일을 로드합니다."),
                    Tuple.Create("btnUIDLoop", "수량 항목에 수만큼 카드UID를 읽습니다."),
                    Tuple.Create("btnConnect", "카드UID를 한번만 읽습니다."),
                    Tuple.Create("btnClear", "임시 저장된 카드UID를 지웁니다."),
                    Tuple.Create("lbUIDCounts", "로드된 엑셀파일 행 개수"),
                    Tuple.Create("tbCnt", "연속 읽기 중 완료된 개수"),
                };
                foreach (var hint in hints)
                {
                    var control = form.Controls.Find(hint.Item1, true).Single();
                    // Raise calls the protected OnMouseHover and OnMouseLeave by reflection; each
                    // hint must appear on hover and clear on leave.
                    Raise(control, "OnMouseHover");
                    Assert.Equal(hint.Item2, info.Text);
                    Raise(control, "OnMouseLeave");
                    Assert.Equal("", info.Text);
                }
            });
        }

        [Fact]
        public void QuitEndsTheProgram()
        {
            RunProgram(form =>
            {
                form.Press("btnQuit");
                // Quit leaves no form open by the time the press returns.
                Assert.Empty(Application.OpenForms);
            });
        }
    }
}
