using System;
using System.Drawing;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper
{
    /// <summary>
    /// Edits a time as hours, minutes, seconds and milliseconds. Value is the time in
    /// milliseconds, kept between 0 and Maximum.
    /// </summary>
    public class TimeUpDownControl : UserControl
    {
        private NumericUpDown nudHours = new NumericUpDown();
        private NumericUpDown nudMinutes = new NumericUpDown();
        private NumericUpDown nudSeconds = new NumericUpDown();
        private NumericUpDown nudMsecs = new NumericUpDown();

        private int _Maximum = int.MaxValue;

        public event EventHandler ValueChanged;

        public TimeUpDownControl()
        {
            NumericUpDown[] parts = new NumericUpDown[] { nudHours, nudMinutes, nudSeconds, nudMsecs };
            int[] maxima = new int[] { 99, 59, 59, 999 };
            string[] separators = new string[] { ":", ":", ".", "" };

            int x = 0;

            for (int i = 0; i < parts.Length; i++)
            {
                parts[i].Maximum = maxima[i];
                parts[i].Location = new Point(x, 0);
                parts[i].Width = 42;

                if (i == 3)
                {
                    parts[i].Width = 52;
                }

                parts[i].ValueChanged += Part_ValueChanged;
                parts[i].TextChanged += Part_ValueChanged;
                this.Controls.Add(parts[i]);
                x += parts[i].Width;

                if (separators[i] != "")
                {
                    Label lbl = new Label();
                    lbl.Text = separators[i];
                    lbl.Location = new Point(x, 3);
                    lbl.Width = 8;
                    this.Controls.Add(lbl);
                    x += 8;
                }
            }

            this.Size = new Size(x, nudHours.Height);
        }

        public int Maximum
        {
            get
            {
                return _Maximum;
            }
            set
            {
                _Maximum = value;

                if (Value > value)
                {
                    Value = value;
                }
            }
        }

        public int Value
        {
            get
            {
                return (int)(((ShownValue(nudHours) * 60 + ShownValue(nudMinutes)) * 60 + ShownValue(nudSeconds)) * 1000 + ShownValue(nudMsecs));
            }
            set
            {
                int msecs = Math.Max(0, Math.Min(_Maximum, value));

                nudHours.Value = Math.Min(nudHours.Maximum, msecs / 3600000);
                nudMinutes.Value = (msecs / 60000) % 60;
                nudSeconds.Value = (msecs / 1000) % 60;
                nudMsecs.Value = msecs % 1000;
            }
        }

        /// <summary>
        /// The number a box shows. Under Mono a number typed over the old one is not taken into
        /// the box's Value until the box is validated, which moving on to the next box doesn't
        /// do.
        /// </summary>
        private decimal ShownValue(NumericUpDown part)
        {
            decimal shown;

            if (decimal.TryParse(part.Text, out shown))
            {
                return Math.Max(part.Minimum, Math.Min(part.Maximum, shown));
            }

            return part.Value;
        }

        private void Part_ValueChanged(object sender, EventArgs e)
        {
            if (Value > _Maximum)
            {
                Value = _Maximum;
                return;
            }

            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gives "HH:MM:SS.mmm", the form ffmpeg takes for -ss and -to. 3723004 gives
        /// "01:02:03.004".
        /// </summary>
        public static string MsecsToString(int msecs)
        {
            TimeSpan ts = TimeSpan.FromMilliseconds(msecs);

            return string.Format("{0:00}:{1:00}:{2:00}.{3:000}", (int)ts.TotalHours, ts.Minutes, ts.Seconds, ts.Milliseconds);
        }
    }
}
