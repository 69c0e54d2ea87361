/*
 * A modal prompt showing a message and a once-a-second countdown; reaching zero closes it with
 * Yes, and any close that has not set Yes ends as No.
 */
using System;
using System.Windows.Forms;

namespace RFID_UID_VIEWER_HID_V3
{
    /// <summary>
    /// 연속 읽기 안내 창. 남은 시간이 0이 되면 예(Yes)로 닫힙니다.
    /// </summary>
    public partial class CountDownMessageBox : Form
    {
        int remainSec;

        public CountDownMessageBox(string message, string caption, int seconds)
        {
            InitializeComponent();

            this.Text = caption;
            lbMessage.Text = message;
            remainSec = seconds;
            lbSec.Text = string.Format("{0}초", remainSec);
        }

        private void CountDownMessageBox_Load(object sender, EventArgs e)
        {
            timerCount.Start();
        }

        private void timerCount_Tick(object sender, EventArgs e)
        {
            // With seconds = 3 the ticks show 2초, 1초 and 0초, and the third tick sets Yes, which
            // closes the dialog; a start of 0 or less still waits one full tick.
            remainSec--;
            lbSec.Text = string.Format("{0}초", remainSec);

            if (remainSec <= 0)
            {
                timerCount.Stop();
                this.DialogResult = DialogResult.Yes;
            }
        }

        private void CountDownMessageBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerCount.Stop();

            // 창 닫기(X)는 아니오로 처리
            if (this.DialogResult != DialogResult.Yes)
            {
                this.DialogResult = DialogResult.No;
            }
        }
    }
}
