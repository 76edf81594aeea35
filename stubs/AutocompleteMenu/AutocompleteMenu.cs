// Stand-in for the AutocompleteMenu WinForms library (AutocompleteMenuNS: AutocompleteMenu, AutocompleteItem,
// Colors), which is not available here; a small replacement written from its callers. A text box given a menu
// (SetAutocompleteMenu) offers, while the user types, the items that start with the word before the caret
// (characters matching SearchPattern, at least MinFragmentLength of them; Ctrl+Space or Show(box, true) offers
// them at once). Up/Down choose, Enter/Tab or a click insert the item in place of the word, Esc closes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AutocompleteMenuNS
{
    public class AutocompleteItem
    {
        public AutocompleteItem(string text) { Text = text; }
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }

    [Serializable]
    public class Colors
    {
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
    }

    [ProvideProperty("AutocompleteMenu", typeof(Control))]
    public class AutocompleteMenu : Component, IExtenderProvider
    {
        private readonly Dictionary<Control, AutocompleteMenu> menus = new Dictionary<Control, AutocompleteMenu>();
        private readonly ListBox list = new ListBox { Visible = false, TabStop = false, IntegralHeight = true };
        private IEnumerable<AutocompleteItem> sourceItems;
        private Colors colors = new Colors();
        private bool typed;
        private int fragmentStart;

        public AutocompleteMenu()
        {
            Items = new string[0];
            MinFragmentLength = 2;
            SearchPattern = @"[\w\.]";
            list.Click += (s, e) => Insert();
        }

        public Colors Colors { get { return colors; } set { colors = value ?? new Colors(); } }
        public Font Font { get; set; }
        /// <summary>
        /// The list is stored but never read here, so offered items show no images. In the library,
        /// an item's ImageIndex picks its picture from this list.
        /// </summary>
        public ImageList ImageList { get; set; }
        public string[] Items { get; set; }
        public int MinFragmentLength { get; set; }
        public string SearchPattern { get; set; }
        /// <summary>The text box the menu is working for now.</summary>
        public TextBoxBase TargetControlWrapper { get; set; }

        public bool CanExtend(object extendee) { return extendee is TextBoxBase; }

        public AutocompleteMenu GetAutocompleteMenu(Control control)
        {
            AutocompleteMenu menu;
            return menus.TryGetValue(control, out menu) ? menu : null;
        }

        public void SetAutocompleteMenu(Control control, AutocompleteMenu menu)
        {
            TextBoxBase box = control as TextBoxBase;
            if (box == null) return;
            if (menus.ContainsKey(box))
            {
                box.KeyDown -= Box_KeyDown; box.KeyPress -= Box_KeyPress; box.TextChanged -= Box_TextChanged; box.Leave -= Box_Leave;
                menus.Remove(box);
            }
            if (menu != this) return;
            menus[box] = menu;
            box.KeyDown += Box_KeyDown; box.KeyPress += Box_KeyPress; box.TextChanged += Box_TextChanged; box.Leave += Box_Leave;
        }

        public void SetAutocompleteItems(IEnumerable<AutocompleteItem> items) { sourceItems = items; }

        /// <summary>Offers the items matching the word before the caret; forced: even when the word is short.</summary>
        public void Show(Control control, bool forced)
        {
            TextBoxBase box = control as TextBoxBase;
            if (box == null) return;
            TargetControlWrapper = box;
            Regex wordChar = new Regex(SearchPattern);
            int caret = box.SelectionStart;
            fragmentStart = caret;
            while (fragmentStart > 0 && wordChar.IsMatch(box.Text[fragmentStart - 1].ToString()))
                fragmentStart--;
            string fragment = box.Text.Substring(fragmentStart, caret - fragmentStart);
            if (!forced && fragment.Length < MinFragmentLength) { Close(); return; }
            IEnumerable<AutocompleteItem> source = sourceItems ?? Items.Select(s => new AutocompleteItem(s));
            string[] found = source.Select(i => i.Text).Where(t => t.StartsWith(fragment, StringComparison.CurrentCultureIgnoreCase) && t != fragment)
                                   .Distinct().ToArray();
            Form form = box.FindForm();
            if (found.Length == 0 || form == null) { Close(); return; }
            list.Items.Clear();
            list.Items.AddRange(found);
            list.SelectedIndex = 0;
            list.Font = Font ?? box.Font;
            list.BackColor = colors.BackColor;
            list.ForeColor = colors.ForeColor;
            if (list.Parent != form) form.Controls.Add(list);
            list.RightToLeft = box.RightToLeft;
            list.Width = Math.Max(150, found.Max(t => TextRenderer.MeasureText(t, list.Font).Width) + 25);
            list.Height = list.ItemHeight * Math.Min(found.Length, 8) + 6;
            Point caretPoint = box.GetPositionFromCharIndex(Math.Max(0, Math.Min(caret, box.TextLength - 1)));
            list.Location = form.PointToClient(box.PointToScreen(new Point(caretPoint.X, caretPoint.Y + box.Font.Height + 2)));
            list.Left = Math.Max(0, Math.Min(list.Left, form.ClientSize.Width - list.Width)); // stays inside the form (right-to-left boxes put the caret at their right end)
            list.Visible = true;
            list.BringToFront();
        }

        private void Close() { list.Visible = false; }

        private void Insert()
        {
            TextBoxBase box = TargetControlWrapper;
            if (box == null || list.SelectedItem == null) return;
            Close();
            box.Select(fragmentStart, Math.Max(0, box.SelectionStart - fragmentStart));
            box.SelectedText = list.SelectedItem.ToString();
            box.Focus();
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Space) { e.SuppressKeyPress = true; return; }
            if (!list.Visible || TargetControlWrapper != sender) return;
            switch (e.KeyCode)
            {
                case Keys.Down: list.SelectedIndex = Math.Min(list.Items.Count - 1, list.SelectedIndex + 1); break;
                case Keys.Up: list.SelectedIndex = Math.Max(0, list.SelectedIndex - 1); break;
                case Keys.Enter: case Keys.Tab: Insert(); break;
                case Keys.Escape: Close(); break;
                default: return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e) { typed = true; }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (!typed) return;
            typed = false;
            Show((Control)sender, false);
        }

        private void Box_Leave(object sender, EventArgs e)
        {
            if (list.Parent == null || !list.Bounds.Contains(list.Parent.PointToClient(Cursor.Position)))
                Close();
        }
    }
}
