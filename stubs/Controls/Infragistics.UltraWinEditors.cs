// Stand-in for the Infragistics editors (Infragistics.Win.UltraWinEditors): text, date, option-set and check editors on plain WinForms controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Each editor derives from a WinForms control and maps the Infragistics members onto it. The
    /// button and item collections call back into their owning editor on every insert:
    /// UltraTextEditor adds one Button control per EditorButton, while UltraOptionSet rebuilds all
    /// of its radio buttons. Value is read and written through the control's Text, its check box
    /// and date, or whichever radio button is checked.
    /// </summary>
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class EditorButton
    {
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
    }

    public class EditorButtonsCollection : Collection<EditorButton>
    {
        private readonly UltraTextEditor owner;

        internal EditorButtonsCollection(UltraTextEditor owner) { this.owner = owner; }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            owner.AddButton(item);
        }
    }

    // A TextBox; each editor button is a small Button docked at its right edge.
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public UltraTextEditor() { ButtonsRight = new EditorButtonsCollection(this); }

        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>
        /// Appearance and DisplayStyle are only stored here; unlike in Infragistics, they do not
        /// change how the editor looks.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public EditorButtonsCollection ButtonsRight { get; }

        // null and DBNull show as "".
        public object Value
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void AddButton(EditorButton button)
        {
            Button control = new Button { Text = button.Text, Dock = DockStyle.Right, Width = 24, TabStop = false, Cursor = Cursors.Default };
            control.Click += delegate { OnEditorButtonClick(new EditorButtonEventArgs(button)); };
            // Mono draws no text on a button as low as a text box; draw it here.
            control.Paint += (sender, e) => TextRenderer.DrawText(e.Graphics, control.Text, control.Font, control.ClientRectangle, control.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            Controls.Add(control);
        }

        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            if (EditorButtonClick != null) EditorButtonClick(this, e);
        }
    }

    // A DateTimePicker with a check box: unchecked means no date (Value null).
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public UltraDateTimeEditor()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Short;
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        // The date shown while no value is chosen; setting it does not check the box.
        public DateTime DateTime
        {
            get { return base.Value; }
            set
            {
                bool isChecked = Checked;
                base.Value = value;
                Checked = isChecked;
            }
        }

        public new object Value
        {
            get { return Checked ? (object)base.Value : null; }
            set
            {
                if (value != null && !(value is DBNull)) base.Value = Convert.ToDateTime(value);
                Checked = value != null && !(value is DBNull);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        private readonly UltraOptionSet owner;

        internal ValueListItemsCollection(UltraOptionSet owner) { this.owner = owner; }

        public void AddRange(ValueListItem[] items)
        {
            foreach (ValueListItem item in items) Add(item);
        }

        protected override void InsertItem(int index, ValueListItem item)
        {
            base.InsertItem(index, item);
            owner.BuildButtons();
        }
    }

    // One RadioButton per item, side by side; Value is the DataValue of the checked one.
    public class UltraOptionSet : Control, ISupportInitialize
    {
        public UltraOptionSet() { Items = new ValueListItemsCollection(this); }

        public UIElementBorderStyle BorderStyle { get; set; }
        public ValueListItemsCollection Items { get; }

        public object Value
        {
            get
            {
                foreach (RadioButton button in Controls)
                {
                    if (button.Checked) return ((ValueListItem)button.Tag).DataValue;
                }
                return null;
            }
            set
            {
                foreach (RadioButton button in Controls)
                {
                    button.Checked = value != null && !(value is DBNull) && Equals(((ValueListItem)button.Tag).DataValue, value);
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void BuildButtons()
        {
            Controls.Clear();
            foreach (ValueListItem item in Items) Controls.Add(new RadioButton { Text = item.DisplayText, Tag = item });
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int width = Controls.Count == 0 ? 0 : ClientSize.Width / Controls.Count;
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].SetBounds(i * width, 0, width, ClientSize.Height);
            }
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
