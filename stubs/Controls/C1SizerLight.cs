// Stand-in for the ComponentOne sizer (C1.Win.C1Sizer.C1SizerLight): keeps a form's controls in proportion when the form is resized.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
    public class C1SizerLight : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, Rectangle> originalBounds = new Dictionary<Control, Rectangle>();
        private Size originalClientSize;

        public C1SizerLight(IContainer container)
        {
            container.Add(this);
        }

        public bool ResizeFonts { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        // The designer calls this before it adds the controls, so the layout is recorded on Load.
        public void SetAutoResize(Form form, bool autoResize)
        {
            form.Load -= FormLoad;
            form.Resize -= FormResize;
            if (!autoResize) return;
            form.Load += FormLoad;
            form.Resize += FormResize;
        }

        private void FormLoad(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            originalClientSize = form.ClientSize;
            originalBounds.Clear();
            Record(form);
        }

        // Records the controls with Dock None, looking inside group boxes, panels and tab controls.
        // Their anchoring is turned off, as the sizer now places them.
        private void Record(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.Dock == DockStyle.None)
                {
                    originalBounds[control] = control.Bounds;
                    control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                }
                if (control is GroupBox || control is Panel || control is TabControl) Record(control);
            }
        }

        private void FormResize(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            Size size = form.ClientSize;
            if (originalClientSize.Width == 0 || originalClientSize.Height == 0 || size.Width == 0 || size.Height == 0) return;
            double x = (double)size.Width / originalClientSize.Width;
            double y = (double)size.Height / originalClientSize.Height;
            form.SuspendLayout();
            foreach (KeyValuePair<Control, Rectangle> pair in originalBounds)
            {
                Rectangle r = pair.Value;
                pair.Key.SetBounds((int)Math.Round(r.X * x), (int)Math.Round(r.Y * y), (int)Math.Round(r.Width * x), (int)Math.Round(r.Height * y));
            }
            form.ResumeLayout();
        }
    }
}
