using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using RFID_UID_VIEWER_HID_V3.RfidReader;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RFID_UID_VIEWER_HID_V3.Tests
{
    /// <summary>
    /// Starts the program through its own entry point on an STA thread and runs a test on the
    /// UI thread once MainForm is shown; answers modal dialogs as a user would.
    /// </summary>
    static class FormDriver
    {
        public static void RunProgram(Action<MainForm> test)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                var start = new System.Windows.Forms.Timer { Interval = 100 };
                start.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                    if (form == null || !form.Visible) return;
                    start.Stop();
                    try { test(form); }
                    catch (Exception ex) { error = ex; }
                    if (!form.IsDisposed) form.Close();
                };
                start.Start();
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the program did not end");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Press(this Form form, string button)
        {
            form.Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// Answers the next modal dialogs in turn, one step each, from a timer that runs inside
        /// their message loops. Returns the texts the dialogs showed.
        /// </summary>
        public static List<string> Answer(params Action<Form>[] steps)
        {
            var shown = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>()
                    .FirstOrDefault(f => !(f is MainForm) && f.Visible && !answered.Contains(f));
                if (dialog == null) return;
                answered.Add(dialog);
                shown.Add(TextOf(dialog));
                steps[answered.Count - 1](dialog);
                if (answered.Count == steps.Length) timer.Stop();
            };
            timer.Start();
            return shown;
        }

        /// <summary>A message box's caption and message, or a dialog's caption and labels.</summary>
        static string TextOf(Form dialog)
        {
            var texts = new List<string> { dialog.Text };
            texts.AddRange(dialog.Controls.OfType<Label>().Select(l => l.Text));
            texts.AddRange(dialog.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(f => f.FieldType == typeof(string))
                .Select(f => (string)f.GetValue(dialog)));
            return string.Join("|", texts);
        }

        public static void Yes(Form dialog) { Choose(dialog, "예", "Yes"); }
        public static void No(Form dialog) { Choose(dialog, "아니오", "No"); }
        public static void Ok(Form dialog) { Choose(dialog, "OK"); }

        /// <summary>Types a path into Mono's open or save dialog and presses its Open/Save button.</summary>
        public static Action<Form> Pick(string path)
        {
            return dialog =>
            {
                Descendants(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Choose(dialog, "Open", "Save");
            };
        }

        /// <summary>Presses the dialog's button that bears one of these texts.</summary>
        static void Choose(Form dialog, params string[] texts)
        {
            Descendants(dialog).OfType<Button>().Single(b => texts.Contains(b.Text.Replace("&", ""))).PerformClick();
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in Descendants(c)) yield return d;
            }
        }

        /// <summary>Sets the reader's stand-in, with these cards laid on it in turn, as DeviceList.Local.</summary>
        public static void LayCards(params string[] cards)
        {
            ReaderDeviceList.SetLocal(new ReaderDeviceList(new ReaderDevice(cards)));
        }

        /// <summary>Loads the sheet MakeSheet makes through the open dialog.</summary>
        public static void LoadSheet(Form form)
        {
            Answer(Pick(MakeSheet()));
            form.Press("btnLoadXLS");
        }

        /// <summary>Presses UID 읽기 and waits for the reader's final reply.</summary>
        public static void Read(Form form)
        {
            form.Press("btnConnect");
            var state = form.Get<Label>("lbState");
            WaitFor(() => state.Text != "" && state.Text != "처리중");
        }

        /// <summary>Raises a mouse event on a control as the mouse would.</summary>
        public static void Raise(Control control, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void WaitFor(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(15);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>An .xlsx of 17 columns: "No.", H2..H14, 시료ID, 시료구분 and UID, over four rows.</summary>
        public static string MakeSheet()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var workbook = new XLWorkbook())
            {
                var sheet = workbook.Worksheets.Add("Data");
                for (int col = 1; col <= 14; col++) sheet.Cell(1, col).Value = col == 1 ? "No." : "H" + col;
                sheet.Cell(1, 15).Value = "시료ID";
                sheet.Cell(1, 16).Value = "시료구분";
                sheet.Cell(1, 17).Value = "UID";
                sheet.Cell(1, 17).Style.Fill.BackgroundColor = XLColor.FromArgb(0, 176, 240);
                for (int row = 2; row <= 5; row++)
                {
                    sheet.Cell(row, 1).Value = row - 1;
                    sheet.Cell(row, 15).Value = "S" + (100 + row);
                    sheet.Cell(row, 16).Value = row - 1;
                }
                workbook.SaveAs(path);
            }
            return path;
        }
    }
}
