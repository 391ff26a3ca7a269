// Stand-in for the AnalogClock control library (AnalogClock.UserControl1), which is not available here.
// This is a plain stand-in: a small control that draws an analog clock of the current time, redrawn
// every second, with its Caption above it and the Shamsi (Persian) date under it. It holds only the
// properties and enum values that the program's designer sets.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace AnalogClock
{
    public class UserControl1 : UserControl
    {
        public enum CalendarTypes
        {
            Shamsi
        }

        public enum ClockStyles
        {
            Normal
        }

        public enum DateStyles
        {
            NumberShort
        }

        public enum HandStyles
        {
            Tapered
        }

        public enum NumberStyles
        {
            Normal
        }

        public enum TickStyles
        {
            Normal
        }

        private readonly Timer timer;

        public UserControl1()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            timer = new Timer { Interval = 1000 };
            timer.Tick += (sender, e) => Invalidate();
            timer.Start();
        }

        public CalendarTypes CalendarType { get; set; }

        public string Caption { get; set; } = "";

        public ClockStyles ClockStyle { get; set; }

        public DateStyles DateStyle { get; set; }

        public Color HandColor { get; set; } = Color.Black;

        public Color InnerColor { get; set; } = Color.White;

        public Color OuterColor { get; set; } = Color.Gray;

        public Color SecondHandColor { get; set; } = Color.Red;

        public Color TextColor { get; set; } = Color.Black;

        public Color TickColor { get; set; } = Color.Black;

        public HandStyles HandStyle { get; set; }

        public NumberStyles NumberStyle { get; set; }

        public TickStyles TickStyle { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var now = DateTime.Now;
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var width = ClientSize.Width;
            var line = Font.Height + 2;

            // Caption on the first line, the date on the last, the clock between them.
            TextRenderer.DrawText(g, Caption, Font, new Rectangle(0, 0, width, line), TextColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, DateText(now), Font, new Rectangle(0, ClientSize.Height - line, width, line), TextColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

            var size = Math.Min(width, ClientSize.Height - 2 * line) - 4;
            if (size < 20)
            {
                return;
            }
            var face = new Rectangle((width - size) / 2, line + (ClientSize.Height - 2 * line - size) / 2, size, size);
            using (var brush = new SolidBrush(OuterColor))
            {
                g.FillEllipse(brush, face);
            }
            face.Inflate(-size / 14, -size / 14);
            using (var brush = new SolidBrush(InnerColor))
            {
                g.FillEllipse(brush, face);
            }

            var center = new PointF(face.X + face.Width / 2f, face.Y + face.Height / 2f);
            var radius = face.Width / 2f;

            using (var pen = new Pen(TickColor))
            {
                for (var i = 0; i < 60; i++)
                {
                    var length = i % 5 == 0 ? radius * 0.12f : radius * 0.05f;
                    pen.Width = i % 5 == 0 ? 2 : 1;
                    g.DrawLine(pen, AtAngle(center, i * 6, radius - 2), AtAngle(center, i * 6, radius - 2 - length));
                }
            }

            using (var font = new Font(Font.FontFamily, Math.Max(6f, radius / 7f), GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(TextColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (var hour = 1; hour <= 12; hour++)
                {
                    g.DrawString(hour.ToString(), font, brush, AtAngle(center, hour * 30, radius * 0.72f), format);
                }
            }

            var hourAngle = (now.Hour % 12 + now.Minute / 60f) * 30;
            var minuteAngle = (now.Minute + now.Second / 60f) * 6;
            using (var brush = new SolidBrush(HandColor))
            {
                g.FillPolygon(brush, TaperedHand(center, hourAngle, radius * 0.5f, radius * 0.08f));
                g.FillPolygon(brush, TaperedHand(center, minuteAngle, radius * 0.78f, radius * 0.06f));
            }
            using (var pen = new Pen(SecondHandColor, 1.5f))
            {
                g.DrawLine(pen, AtAngle(center, now.Second * 6 + 180, radius * 0.15f), AtAngle(center, now.Second * 6, radius * 0.85f));
            }
            using (var brush = new SolidBrush(SecondHandColor))
            {
                g.FillEllipse(brush, center.X - 3, center.Y - 3, 6, 6);
            }
        }

        // The date as year/month/day numbers of the Shamsi (Persian) calendar.
        private static string DateText(DateTime now)
        {
            var calendar = new PersianCalendar();
            return string.Format("{0}/{1:00}/{2:00}", calendar.GetYear(now), calendar.GetMonth(now), calendar.GetDayOfMonth(now));
        }

        // A point at the given distance from the centre, the angle in degrees clockwise from twelve o'clock.
        private static PointF AtAngle(PointF center, float angle, float distance)
        {
            var radians = angle * Math.PI / 180;
            return new PointF(center.X + (float)(Math.Sin(radians) * distance), center.Y - (float)(Math.Cos(radians) * distance));
        }

        private static PointF[] TaperedHand(PointF center, float angle, float length, float width)
        {
            return new[]
            {
                AtAngle(center, angle, length),
                AtAngle(center, angle + 90, width / 2),
                AtAngle(center, angle + 180, width),
                AtAngle(center, angle - 90, width / 2)
            };
        }
    }
}
