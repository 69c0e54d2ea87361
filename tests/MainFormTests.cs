using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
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
        public void LoadShowsTheSheet()
        {
            string path = MakeSheet();
            RunProgram(form =>
            {
                var shown = Answer(Pick(path));
                form.Press("btnLoadXLS");
                var grid = form.Get<DataGridView>("dgvUID");
                Assert.Equal(17, grid.Columns.Count);
                Assert.Equal("시료ID", grid.Columns[14].HeaderText);
                Assert.Equal("S102", grid.Rows[0].Cells[14].Value);
                Assert.Equal(Color.FromArgb(0, 176, 240), grid.Columns[16].HeaderCell.Style.BackColor);
                Assert.Equal(16, grid.CurrentCell.ColumnIndex);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal("4", form.Get<Label>("lbUIDCounts").Text);
            });
        }
    }
}
