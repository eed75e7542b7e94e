/*
 * Runs a borderless, always-on-top stopwatch window: a Stopwatch measures elapsed time while a 10
 * ms WinForms timer refreshes the display label from it. Start/Pause toggles both and switches the
 * third button between Lap and Close, so that button's text decides whether it records a lap or
 * closes the form.
 */
using System;
using System.Windows.Forms;

using System.Diagnostics;
using System.Drawing;

namespace Timer
{
    public partial class DeskTopTimer : Form
    {
        /// <summary>
        /// Holds the real elapsed time; ticks only read it, so a late tick never loses time.
        /// </summary>
        private Stopwatch sw_Timer = new Stopwatch();
        private Point pnt_Mouse;
        private bool isRunning;

        public DeskTopTimer() => InitializeComponent();

        /// <summary>
        /// The format gives hh:mm'ss"fff; for example, 1 min 2.5 s shows 00:01'02"500.
        /// </summary>
        private void DeskTopTimer_Load(object sender, EventArgs e) =>
            lbl_Display.Text = sw_Timer.Elapsed.ToString(@"hh\:mm\'ss\""fff");

        private void lbl_TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Cursor offset inside the title label at press time, reused by MouseMove.
                pnt_Mouse = new Point(e.X, e.Y);
            }
        }
        private void lbl_TitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // e is relative to the label, so a press at (10,5) followed by a move event at
                // (14,5) shifts the form 4 px right.
                this.Location = new Point(Location.X + e.X - pnt_Mouse.X, Location.Y + e.Y - pnt_Mouse.Y);
            }
        }
        private void btn_StartPause_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                sw_Timer.Stop();
                tim_StopWatch.Stop();
                isRunning = false;
                // Reset is enabled only while paused.
                btn_Reset.Enabled = true;
                btn_StartPause.Text = "Start";
                btn_LapClose.Text = "Close";
            }
            else
            {
                sw_Timer.Start();
                tim_StopWatch.Start();
                isRunning = true;
                btn_Reset.Enabled = false;
                btn_StartPause.Text = "Pause";
                btn_LapClose.Text = "Lap";
            }
        }
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            sw_Timer.Reset();
            lbl_Display.Text = sw_Timer.Elapsed.ToString(@"hh\:mm\'ss\""fff");
            btn_LapClose.Text = "Close";
        }
        private void btn_LapClose_Click(object sender, EventArgs e)
        {
            // The button text acts as state: "Lap" while running, "Close" otherwise.
            if (((Button)sender).Text == "Close")
            {
                this.Close();
            }
            else if(((Button)sender).Text == "Lap")
            {
                lbl_Lap.Text = sw_Timer.Elapsed.ToString(@"hh\:mm\'ss\""fff");
            }
        }

        private void tim_StopWatch_Tick(object sender, EventArgs e) =>
            lbl_Display.Text = sw_Timer.Elapsed.ToString(@"hh\:mm\'ss\""fff");

        private void btn_Color_Click(object sender, EventArgs e)
        {
            // Cancel leaves all colors unchanged.
            if(col_Character.ShowDialog() == DialogResult.OK)
            {
                btn_Color.BackColor = col_Character.Color;
                lbl_Display.ForeColor = btn_Color.BackColor;
                lbl_Lap.ForeColor = btn_Color.BackColor;
            }
        }
    }
}
