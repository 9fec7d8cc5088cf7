// Stand-in for the Iocomp instrumentation controls (Iocomp.Instrumentation.Standard and
// Iocomp.Instrumentation.Professional), written from this project's callers in src/.
// It holds only the types and members that src/ and its designer files use, and beside them
// what users use: the slider's keyboard steps and the edit boxes' editing.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Iocomp.Types
{
    public enum PrecisionStyle
    {
        Decimals,
        FixedDecimalPoints
    }
}

namespace Iocomp.Delegates
{
    public delegate void ValueDoubleEventHandler(object sender, Iocomp.Classes.ValueDoubleEventArgs e);

    public delegate void ValueBooleanEventHandler(object sender, Iocomp.Classes.ValueBooleanEventArgs e);
}

namespace Iocomp.Classes
{
    // The value a control holds. AsDouble, AsString and AsBoolean are views of one value:
    // setting one updates the others (a boolean is 1 or 0, a string is parsed as a number).
    public class Value
    {
        private double number;
        private string text = "";

        internal Action Changed;

        public double Min { get; set; } = 0;

        public double Max { get; set; } = 100;

        public double AsDouble
        {
            get { return number; }
            set
            {
                if (value == number) return;
                Set(value, value.ToString(CultureInfo.CurrentCulture));
            }
        }

        public string AsString
        {
            get { return text; }
            set
            {
                if (value == text) return;
                double parsed;
                double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsed);
                Set(parsed, value);
            }
        }

        public bool AsBoolean
        {
            get { return number != 0; }
            set
            {
                if (value == AsBoolean) return;
                Set(value ? 1 : 0, value.ToString());
            }
        }

        public static implicit operator Value(bool value)
        {
            Value result = new Value();
            result.AsBoolean = value;
            return result;
        }

        internal void CopyFrom(Value other)
        {
            if (other.number == number && other.text == text) return;
            Set(other.number, other.text);
        }

        private void Set(double newNumber, string newText)
        {
            number = newNumber;
            text = newText;
            Changed?.Invoke();
        }
    }

    public class ValueDoubleEventArgs : EventArgs
    {
    }

    public class ValueBooleanEventArgs : EventArgs
    {
    }

    // How a number is shown: Precision digits after the decimal point, then UnitsText.
    public class TextFormatting
    {
        private readonly Action changed;
        private int precision;
        private Iocomp.Types.PrecisionStyle precisionStyle;
        private string unitsText = "";

        internal TextFormatting(Action changed)
        {
            this.changed = changed;
        }

        public int Precision
        {
            get { return precision; }
            set { precision = value; changed(); }
        }

        public Iocomp.Types.PrecisionStyle PrecisionStyle
        {
            get { return precisionStyle; }
            set { precisionStyle = value; changed(); }
        }

        public string UnitsText
        {
            get { return unitsText; }
            set { unitsText = value; changed(); }
        }

        internal string FormatNumber(double value)
        {
            return value.ToString("F" + precision, CultureInfo.CurrentCulture);
        }

        internal string Format(double value)
        {
            return FormatNumber(value) + unitsText;
        }
    }

    public class ColorSection
    {
        private double start;
        private double stop;
        private Color color;

        internal Action Changed;

        public ColorSection(double start, double stop, Color color)
        {
            this.start = start;
            this.stop = stop;
            this.color = color;
        }

        public double Start
        {
            get { return start; }
            set { start = value; Changed?.Invoke(); }
        }

        public double Stop
        {
            get { return stop; }
            set { stop = value; Changed?.Invoke(); }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Changed?.Invoke(); }
        }
    }

    public class ColorSectionCollection
    {
        private readonly List<ColorSection> items = new List<ColorSection>();
        private readonly Action changed;

        internal ColorSectionCollection(Action changed)
        {
            this.changed = changed;
        }

        public ColorSection this[int index]
        {
            get { return items[index]; }
        }

        internal IEnumerable<ColorSection> Items
        {
            get { return items; }
        }

        public void Add(ColorSection section)
        {
            section.Changed = changed;
            items.Add(section);
            changed();
        }
    }

    public class Border
    {
        private readonly Action changed;
        private Color color = SystemColors.ControlDark;

        internal Border(Action changed)
        {
            this.changed = changed;
        }

        public Color Color
        {
            get { return color; }
            set { color = value; changed(); }
        }
    }

    public class Indicator
    {
        private readonly Action changed;
        private string text = "";

        internal Indicator(Action changed)
        {
            this.changed = changed;
        }

        public string Text
        {
            get { return text; }
            set { text = value; changed(); }
        }
    }

    // Common base of the controls: the Value, the LoadingBegin/LoadingEnd bracket and the
    // painting helpers they share.
    public abstract class InstrumentControl : Control
    {
        private readonly Value heldValue = new Value();

        protected InstrumentControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            heldValue.Changed = OnValueChanged;
        }

        // Assigning a Value copies it into this control's own Value.
        public Value Value
        {
            get { return heldValue; }
            set { heldValue.CopyFrom(value); }
        }

        // True between LoadingBegin and LoadingEnd; ValueChanged is not raised then.
        protected bool Loading { get; private set; }

        public void LoadingBegin()
        {
            Loading = true;
        }

        public void LoadingEnd()
        {
            Loading = false;
            UpdateView();
        }

        protected virtual void UpdateView()
        {
            Invalidate();
        }

        protected virtual void OnValueChanged()
        {
            UpdateView();
        }

        // Where v lies in Min..Max, as 0..1.
        protected float Fraction(double v)
        {
            double f = (v - heldValue.Min) / (heldValue.Max - heldValue.Min);
            return (float)Math.Max(0, Math.Min(1, f));
        }

        protected void PaintReadout(Graphics g, string text)
        {
            g.Clear(BackColor);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat())
            {
                format.LineAlignment = StringAlignment.Center;
                format.FormatFlags = StringFormatFlags.NoWrap;
                g.DrawString(text, Font, brush, new RectangleF(2, 0, Width - 4, Height), format);
            }
        }

        protected static void PaintLamp(Graphics g, Rectangle r, bool lit)
        {
            using (Brush brush = new SolidBrush(lit ? Color.Lime : Color.FromArgb(0, 64, 0)))
            {
                g.FillEllipse(brush, r);
            }
            g.DrawEllipse(Pens.DimGray, r);
        }

        protected void PaintCaption(Graphics g, string text, Rectangle r)
        {
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                g.DrawString(text, Font, brush, r, format);
            }
        }
    }
}

namespace Iocomp.Instrumentation.Standard
{
    using Iocomp.Classes;
    using Iocomp.Delegates;

    public class DisplayString : InstrumentControl
    {
        public DisplayString()
        {
            BackColor = Color.Black;
            ForeColor = Color.Lime;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintReadout(e.Graphics, Value.AsString);
        }
    }

    public class DisplayDouble : InstrumentControl
    {
        public DisplayDouble()
        {
            BackColor = Color.Black;
            ForeColor = Color.Lime;
            TextFormatting = new TextFormatting(UpdateView);
        }

        public TextFormatting TextFormatting { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintReadout(e.Graphics, TextFormatting.Format(Value.AsDouble));
        }
    }

    // A bar for the value over the colour sections' bands; vertical when taller than wide.
    public class GaugeLinear : InstrumentControl
    {
        public GaugeLinear()
        {
            ColorSections = new ColorSectionCollection(UpdateView);
        }

        public ColorSectionCollection ColorSections { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            bool vertical = Height > Width;
            Rectangle area = new Rectangle(2, 2, Width - 5, Height - 5);
            foreach (ColorSection section in ColorSections.Items)
            {
                using (Brush brush = new SolidBrush(section.Color))
                {
                    g.FillRectangle(brush, Span(area, vertical, section.Start, section.Stop));
                }
            }
            Rectangle bar = Span(area, vertical, Value.Min, Value.AsDouble);
            if (vertical)
                bar.Inflate(-area.Width / 4, 0);
            else
                bar.Inflate(0, -area.Height / 4);
            g.FillRectangle(Brushes.Navy, bar);
            g.DrawRectangle(SystemPens.ControlDark, area);
        }

        // The part of the area between the values from and to.
        private Rectangle Span(Rectangle area, bool vertical, double from, double to)
        {
            float low = Math.Min(Fraction(from), Fraction(to));
            float high = Math.Max(Fraction(from), Fraction(to));
            if (vertical)
                return Rectangle.FromLTRB(area.Left, area.Bottom - (int)(high * area.Height), area.Right, area.Bottom - (int)(low * area.Height));
            return Rectangle.FromLTRB(area.Left + (int)(low * area.Width), area.Top, area.Left + (int)(high * area.Width), area.Bottom);
        }
    }

    // A lamp, lit when Value.AsBoolean is true, with Indicator.Text as a caption under it.
    public class Led : InstrumentControl
    {
        public Led()
        {
            Indicator = new Indicator(UpdateView);
        }

        public Indicator Indicator { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int captionHeight = Indicator.Text.Length == 0 ? 0 : Font.Height + 2;
            int side = Math.Min(Width, Height - captionHeight) - 3;
            PaintLamp(g, new Rectangle((Width - side) / 2, 1, side, side), Value.AsBoolean);
            PaintCaption(g, Indicator.Text, new Rectangle(0, Height - captionHeight, Width, captionHeight));
        }
    }

    // A button with a lamp and a caption (Text); a click toggles Value.AsBoolean.
    public class SwitchLed : InstrumentControl
    {
        public SwitchLed()
        {
            Border = new Border(UpdateView);
        }

        public event ValueBooleanEventHandler ValueChanged;

        public Border Border { get; }

        protected override void OnValueChanged()
        {
            base.OnValueChanged();
            if (!Loading) ValueChanged?.Invoke(this, new ValueBooleanEventArgs());
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) Value.AsBoolean = !Value.AsBoolean;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            using (Pen pen = new Pen(Border.Color, 2))
            {
                g.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
            }
            int lamp = Math.Max(6, Height / 5);
            PaintLamp(g, new Rectangle(Width / 4, 6, Width / 2, lamp), Value.AsBoolean);
            PaintCaption(g, Text, new Rectangle(2, 8 + lamp, Width - 4, Height - 10 - lamp));
            if (!Enabled)
            {
                using (Brush veil = new SolidBrush(Color.FromArgb(96, BackColor)))
                {
                    g.FillRectangle(veil, ClientRectangle);
                }
            }
        }
    }

    // A track with a thumb over Value.Min..Value.Max; vertical when taller than wide.
    // Mouse: click or drag along the track. Keys: arrows step 1/100 of the range, PageUp and
    // PageDown 1/10.
    public class Slider : InstrumentControl
    {
        private const int ThumbHalf = 6;

        public Slider()
        {
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
        }

        public event ValueDoubleEventHandler ValueChanged;

        private bool Vertical
        {
            get { return Height > Width; }
        }

        private int TrackLength
        {
            get { return (Vertical ? Height : Width) - 2 * ThumbHalf; }
        }

        protected override void OnValueChanged()
        {
            base.OnValueChanged();
            if (!Loading) ValueChanged?.Invoke(this, new ValueDoubleEventArgs());
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Left) MoveTo(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left) MoveTo(e.Location);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            double range = Value.Max - Value.Min;
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Right:
                    Step(range / 100);
                    break;
                case Keys.Down:
                case Keys.Left:
                    Step(-range / 100);
                    break;
                case Keys.PageUp:
                    Step(range / 10);
                    break;
                case Keys.PageDown:
                    Step(-range / 10);
                    break;
            }
        }

        private void Step(double delta)
        {
            Value.AsDouble = Math.Max(Value.Min, Math.Min(Value.Max, Value.AsDouble + delta));
        }

        private void MoveTo(Point p)
        {
            double f = Vertical
                ? 1 - (double)(p.Y - ThumbHalf) / TrackLength
                : (double)(p.X - ThumbHalf) / TrackLength;
            f = Math.Max(0, Math.Min(1, f));
            Value.AsDouble = Value.Min + f * (Value.Max - Value.Min);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int along = ThumbHalf + (int)(Fraction(Value.AsDouble) * TrackLength);
            Rectangle track;
            Rectangle thumb;
            if (Vertical)
            {
                along = Height - along;
                track = new Rectangle(Width / 2 - 2, ThumbHalf, 4, TrackLength);
                thumb = new Rectangle(2, along - ThumbHalf / 2, Width - 5, ThumbHalf);
            }
            else
            {
                track = new Rectangle(ThumbHalf, Height / 2 - 2, TrackLength, 4);
                thumb = new Rectangle(along - ThumbHalf / 2, 2, ThumbHalf, Height - 5);
            }
            g.FillRectangle(SystemBrushes.ControlDark, track);
            g.FillRectangle(SystemBrushes.ControlLight, thumb);
            g.DrawRectangle(SystemPens.ControlDarkDark, thumb);
        }
    }

    // A text box for Value.AsString.
    public class EditString : InstrumentControl
    {
        private readonly TextBox textBox = new TextBox();

        public EditString()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += delegate { Value.AsString = textBox.Text; };
            Controls.Add(textBox);
        }

        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return textBox.TextAlign; }
            set { textBox.TextAlign = value; }
        }

        protected override void UpdateView()
        {
            textBox.Text = Value.AsString;
        }
    }

    // A text box for Value.AsDouble. It shows the formatted value; while it has the focus it
    // shows the bare number. A typed number is taken on Enter or on leaving, kept to Value.Min.
    public class EditDouble : InstrumentControl
    {
        private readonly TextBox textBox = new TextBox();
        private bool editing;

        public EditDouble()
        {
            TextFormatting = new TextFormatting(UpdateView);
            textBox.Dock = DockStyle.Fill;
            textBox.Enter += delegate { editing = true; UpdateView(); };
            textBox.Leave += delegate { editing = false; Commit(); };
            textBox.KeyDown += TextBoxKeyDown;
            Controls.Add(textBox);
            UpdateView();
        }

        public event ValueDoubleEventHandler ValueChanged;

        public TextFormatting TextFormatting { get; }

        protected override void OnValueChanged()
        {
            base.OnValueChanged();
            if (!Loading) ValueChanged?.Invoke(this, new ValueDoubleEventArgs());
        }

        protected override void UpdateView()
        {
            textBox.Text = editing ? TextFormatting.FormatNumber(Value.AsDouble) : TextFormatting.Format(Value.AsDouble);
        }

        private void TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            Commit();
        }

        // Takes the typed number, if the user changed the text and it parses.
        private void Commit()
        {
            double number;
            if (textBox.Modified && double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                Value.AsDouble = Math.Max(number, Value.Min);
            UpdateView();
        }
    }
}

namespace Iocomp.Instrumentation.Professional
{
    using Iocomp.Classes;
    using Iocomp.Delegates;

    // A toggle lever, up when Value.AsBoolean is true; a click toggles it.
    public class SwitchLever : InstrumentControl
    {
        public event ValueBooleanEventHandler ValueChanged;

        protected override void OnValueChanged()
        {
            base.OnValueChanged();
            if (!Loading) ValueChanged?.Invoke(this, new ValueBooleanEventArgs());
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) Value.AsBoolean = !Value.AsBoolean;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int middle = Height / 2;
            int knob = Math.Min(Width - 4, Height / 3);
            int knobTop = Value.AsBoolean ? 2 : Height - knob - 3;
            g.FillRectangle(Brushes.DimGray, 2, middle - Width / 3, Width - 5, 2 * (Width / 3));
            using (Pen lever = new Pen(Color.Silver, Math.Max(3, Width / 5)))
            {
                g.DrawLine(lever, Width / 2, middle, Width / 2, knobTop + knob / 2);
            }
            Rectangle knobRect = new Rectangle((Width - knob) / 2, knobTop, knob, knob);
            g.FillEllipse(Brushes.Gainsboro, knobRect);
            g.DrawEllipse(Pens.Gray, knobRect);
        }
    }
}
