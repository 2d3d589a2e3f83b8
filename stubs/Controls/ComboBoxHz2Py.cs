// Stand-in for the LHHComLib pinyin combo (LHHComLib.ComboBoxHz2Py): an UltraCombo that chooses a row when the user types the pinyin head letters of its text.
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace LHHComLib
{
    public class ComboBoxHz2Py : UltraCombo
    {
        // First GB2312 code of each head letter's range among the level-1 characters (0xB0A1-0xD7F9).
        private static readonly int[] RangeStarts =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1
        };
        private const string RangeLetters = "abcdefghjklmnopqrstwxyz";
        private static Encoding gb2312;

        private bool lookup;
        private string typed = "";

        public void Hz2HeadPyDataBind(DataView view, string valueMember, string displayMember)
        {
            ValueMember = valueMember;
            DisplayMember = displayMember;
            DataSource = view;
            lookup = true;
        }

        // Typed letters and digits go into a buffer instead of the text, and the first row whose head
        // letters start with the buffer is chosen; Backspace shortens the buffer, other keys clear it.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            if (!lookup || e.Handled) return;
            if (c == '\b' && typed.Length > 0)
            {
                typed = typed.Substring(0, typed.Length - 1);
            }
            else if (c < 128 && char.IsLetterOrDigit(c))
            {
                typed += char.ToLowerInvariant(c);
            }
            else
            {
                typed = "";
                return;
            }
            e.Handled = true;
            for (int i = 0; typed != "" && i < Items.Count; i++)
            {
                if (HeadLetters(GetItemText(Items[i])).StartsWith(typed, StringComparison.Ordinal))
                {
                    SelectRow(i);
                    Text = GetItemText(Items[i]);
                    SelectAll();
                    return;
                }
            }
            SelectRow(-1);
            Text = typed;
            SelectionStart = typed.Length;
        }

        protected override void OnLeave(EventArgs e)
        {
            typed = "";
            base.OnLeave(e);
        }

        // "张三" gives "zs"; ASCII letters and digits stand for themselves, other characters are skipped.
        internal static string HeadLetters(string text)
        {
            gb2312 = gb2312 ?? Encoding.GetEncoding("gb2312");
            StringBuilder letters = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) letters.Append(char.ToLowerInvariant(c));
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(new[] { c });
                int code = bytes.Length == 2 ? bytes[0] * 256 + bytes[1] : 0;
                int range = code > 0xD7F9 ? -1 : RangeStarts.Length - 1;
                while (range >= 0 && code < RangeStarts[range]) range--;
                if (range >= 0) letters.Append(RangeLetters[range]);
            }
            return letters.ToString();
        }
    }
}
