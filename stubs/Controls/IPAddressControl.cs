// Stand-in for the IPAddressControlLib IPv4 address entry control, written from this project's
// callers: four number fields separated by dots. Text is the dotted address, "..." when nothing
// was entered, and setting Text fills the four fields.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : UserControl
    {
        private readonly TextBox[] fields = new TextBox[4];

        public IPAddressControl()
        {
            for (int i = 0; i < fields.Length; i++)
            {
                TextBox field = new TextBox();
                field.BorderStyle = System.Windows.Forms.BorderStyle.None;
                field.MaxLength = 3;
                field.TextAlign = HorizontalAlignment.Center;
                field.KeyPress += field_KeyPress;
                fields[i] = field;
                Controls.Add(field);
            }
            LayoutFields();
        }

        public bool AllowInternalTab { get; set; }

        public bool AutoHeight { get; set; }

        public bool ReadOnly
        {
            set
            {
                foreach (TextBox field in fields)
                {
                    field.ReadOnly = value;
                }
            }
        }

        public override string Text
        {
            get { return string.Join(".", Array.ConvertAll(fields, f => f.Text)); }
            set
            {
                string[] parts = (value ?? string.Empty).Split('.');
                for (int i = 0; i < fields.Length; i++)
                {
                    // Only digits belong in a field, so padding such as trailing NULs is dropped.
                    string digits = string.Empty;
                    if (i < parts.Length)
                    {
                        foreach (char c in parts[i])
                        {
                            if (char.IsDigit(c) && digits.Length < 3) digits += c;
                        }
                    }
                    fields[i].Text = digits;
                }
            }
        }

        // Laid out on layout rather than on resize: the form's auto-scaling resizes this control
        // first and then scales its fields, which would push the last field past the edge.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutFields();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < fields.Length - 1; i++)
            {
                e.Graphics.DrawString(".", Font, Brushes.Black, fields[i].Right, fields[i].Top);
            }
        }

        private void LayoutFields()
        {
            if (fields[fields.Length - 1] == null) return;
            int width = Math.Max(1, (ClientSize.Width - 24) / 4);
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].SetBounds(2 + i * (width + 6), 2, width, Math.Max(1, ClientSize.Height - 4));
                fields[i].BackColor = BackColor;
            }
            Invalidate();
        }

        private void field_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox field = (TextBox)sender;
            int index = Array.IndexOf(fields, field);
            if (e.KeyChar == '.' && index < fields.Length - 1)
            {
                fields[index + 1].Focus();
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
