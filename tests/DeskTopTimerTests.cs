/*
 * These xUnit tests drive a DeskTopTimer form through its named controls, covering start and
 * pause, lap, reset, the colour dialog and dragging by the title bar. They run on the test thread
 * and advance the form by pumping messages with Application.DoEvents. Where a call blocks in its
 * own message loop, such as Main or a modal dialog, WhenRunning queues a Forms timer beforehand so
 * the test can act from inside that loop. Parallel runs are turned off, since the tests look up
 * forms through Application.OpenForms.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Timer.Tests
{
    public class DeskTopTimerTests
    {
        /// <summary>
        /// Zero time in the display's format, matching the pattern Time parses.
        /// </summary>
        const string Zero = "00:00'00\"000";

        static void Pump(int ms)
        {
            var sw = Stopwatch.StartNew();
            // This busy-waits for about ms milliseconds of wall time, handing out queued messages
            // so the form's timer ticks and repaints actually run.
            while (sw.ElapsedMilliseconds < ms)
                Application.DoEvents();
        }

        /// <summary>
        /// Colon, apostrophe and quote are literals, so "00:01'02\"345" parses to 1 minute 2.345
        /// seconds; any other text throws FormatException.
        /// </summary>
        static TimeSpan Time(Label label) => TimeSpan.ParseExact(label.Text, @"hh\:mm\'ss\""fff", null);

        static DeskTopTimer ShowTimer()
        {
            var form = new DeskTopTimer();
            form.Show();
            // Lets the newly shown form handle its pending messages before any button is clicked.
            Pump(50);
            return form;
        }

        /// <summary>
        /// Looks up a direct child by Name; a missing name yields null.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control => (T)form.Controls[name];

        // Starts a Windows Forms timer that acts once the message loop that follows is running.
        static void WhenRunning(Action act)
        {
            var tick = new System.Windows.Forms.Timer { Interval = 200 };
            // The timer is stopped before act runs, so a nested loop started by act cannot fire it
            // a second time.
            tick.Tick += (s, e) => { tick.Stop(); act(); };
            tick.Start();
        }

        [Fact]
        public void MainOpensTheTimerAndCloseEndsIt()
        {
            DeskTopTimer seen = null;
            string display = null;
            var closed = false;
            WhenRunning(() =>
            {
                seen = Application.OpenForms.OfType<DeskTopTimer>().Single();
                display = Get<Label>(seen, "lbl_Display").Text;
                Get<Button>(seen, "btn_LapClose").PerformClick();
                // If the click did not dispose the form, ExitThread still ends Main's loop so the
                // test fails instead of hanging.
                closed = seen.IsDisposed;
                if (!closed)
                    Application.ExitThread();
            });
            // Main blocks in Application.Run, so the queued WhenRunning callback is what inspects
            // and closes the form.
            typeof(DeskTopTimer).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(seen.TopMost);
            Assert.Equal(FormBorderStyle.None, seen.FormBorderStyle);
            Assert.Equal(Zero, display);
            Assert.True(closed);
        }

        [Fact]
        public void StartCountsPauseHoldsAndStartResumes()
        {
            using (var form = ShowTimer())
            {
                var display = Get<Label>(form, "lbl_Display");
                var startPause = Get<Button>(form, "btn_StartPause");
                startPause.PerformClick();
                Pump(300);
                Assert.NotEqual(Zero, display.Text);
                Assert.Equal("Pause", startPause.Text);
                Assert.Equal("Lap", Get<Button>(form, "btn_LapClose").Text);
                Assert.False(Get<Button>(form, "btn_Reset").Enabled);

                startPause.PerformClick();
                Pump(50);
                var paused = Time(display);
                // The display must stay frozen for 600 ms while paused.
                Pump(600);
                Assert.Equal(paused, Time(display));
                Assert.Equal("Start", startPause.Text);
                Assert.Equal("Close", Get<Button>(form, "btn_LapClose").Text);
                Assert.True(Get<Button>(form, "btn_Reset").Enabled);

                startPause.PerformClick();
                Pump(100);
                // Only the roughly 100 ms since resuming should be added; counting the 600 ms
                // pause would push the difference past the 450 upper bound.
                Assert.InRange((Time(display) - paused).TotalMilliseconds, 1, 450);
            }
        }

        [Fact]
        public void LapCopiesTheRunningTimeWhileTheDisplayCounts()
        {
            using (var form = ShowTimer())
            {
                Get<Button>(form, "btn_StartPause").PerformClick();
                Pump(200);
                Get<Button>(form, "btn_LapClose").PerformClick();
                // The lap is read immediately after the click and must stay fixed while the
                // display keeps running.
                var lap = Time(Get<Label>(form, "lbl_Lap"));
                Pump(200);
                Assert.NotEqual(TimeSpan.Zero, lap);
                Assert.Equal(lap, Time(Get<Label>(form, "lbl_Lap")));
                Assert.True(Time(Get<Label>(form, "lbl_Display")) > lap);
            }
        }

        [Fact]
        public void ResetZeroesWhenStoppedAndDoesNothingWhileRunning()
        {
            using (var form = ShowTimer())
            {
                var display = Get<Label>(form, "lbl_Display");
                var startPause = Get<Button>(form, "btn_StartPause");
                var reset = Get<Button>(form, "btn_Reset");
                startPause.PerformClick();
                Pump(100);
                startPause.PerformClick();
                // Reset is pressed straight after pausing, without pumping in between.
                reset.PerformClick();
                Assert.Equal(Zero, display.Text);

                startPause.PerformClick();
                Pump(200);
                // Reset while running must not stop or zero the count.
                reset.PerformClick();
                var before = Time(display);
                Pump(100);
                Assert.NotEqual(TimeSpan.Zero, before);
                Assert.True(Time(display) > before);
            }
        }

        [Fact]
        public void ColourOkPaintsAndCancelKeeps()
        {
            using (var form = ShowTimer())
            {
                // Reads the private ColorDialog by reflection; setting its Color chooses what OK
                // returns.
                var dialog = (ColorDialog)typeof(DeskTopTimer)
                    .GetField("col_Character", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var swatch = Get<Button>(form, "btn_Color");
                var before = swatch.BackColor;

                dialog.Color = Color.Blue;
                // Scheduled before the click, because showing the dialog blocks until a button is
                // pressed.
                PressOnDialog("Cancel");
                swatch.PerformClick();
                Assert.Equal(before, swatch.BackColor);
                Assert.Equal(before, Get<Label>(form, "lbl_Display").ForeColor);

                PressOnDialog("OK");
                swatch.PerformClick();
                // ToArgb compares only the colour value, ignoring whether a Color is flagged as a
                // named known colour.
                Assert.Equal(Color.Blue.ToArgb(), swatch.BackColor.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), Get<Label>(form, "lbl_Display").ForeColor.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), Get<Label>(form, "lbl_Lap").ForeColor.ToArgb());
            }
        }

        static void PressOnDialog(string caption) => WhenRunning(() =>
        {
            var dialog = Application.OpenForms.Cast<Form>().Single(f => !(f is DeskTopTimer));
            // Single throws if no button, or more than one, has this caption.
            dialog.Controls.OfType<Button>().Single(b => b.Text == caption).PerformClick();
        });

        [Fact]
        public void DraggingTheTitleWithTheLeftButtonMovesTheWindow()
        {
            using (var form = ShowTimer())
            {
                var title = Get<Label>(form, "lbl_TitleBar");
                // Calls the title label's protected mouse handlers by reflection, with coordinates
                // relative to the label.
                var raise = (Action<string, MouseButtons, int, int>)((name, button, x, y) =>
                    typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(title, new object[] { new MouseEventArgs(button, 1, x, y, 0) }));
                var start = form.Location;

                raise("OnMouseDown", MouseButtons.Right, 10, 5);
                raise("OnMouseMove", MouseButtons.Right, 40, 25);
                // A right-button drag must leave the window where it was.
                Assert.Equal(start, form.Location);

                raise("OnMouseDown", MouseButtons.Left, 10, 5);
                raise("OnMouseMove", MouseButtons.Left, 40, 25);
                // Left-dragging from (10,5) to (40,25) moves the window by (30,20).
                Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
            }
        }
    }
}
