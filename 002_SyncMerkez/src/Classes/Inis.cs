using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace SyncMerkez.Classes
{
	public class IniFile
	{
		public string path;

		// Managed stand-ins for kernel32's profile functions: sections and keys match case-insensitively,
		// other lines are kept as they are.
		private static long WritePrivateProfileString(string section, string key, string val, string filePath)
		{
			List<string> lines = new List<string>(File.Exists(filePath) ? File.ReadAllLines(filePath) : new string[0]);
			string current = null;
			int insertAt = -1;
			for (int i = 0; i < lines.Count; i++)
			{
				string s = lines[i].Trim();
				if (s.StartsWith("[") && s.EndsWith("]"))
				{
					current = s.Substring(1, s.Length - 2).Trim();
					if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
						insertAt = i + 1;
				}
				else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && s.Length > 0)
				{
					if (s.IndexOf('=') > 0 && string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
					{
						lines[i] = key + "=" + val;
						File.WriteAllLines(filePath, lines);
						return 1;
					}
					insertAt = i + 1;
				}
			}
			if (insertAt < 0)
			{
				lines.Add("[" + section + "]");
				insertAt = lines.Count;
			}
			lines.Insert(insertAt, key + "=" + val);
			File.WriteAllLines(filePath, lines);
			return 1;
		}

		private static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
		{
			string value = def;
			string current = null;
			foreach (string line in File.Exists(filePath) ? File.ReadAllLines(filePath) : new string[0])
			{
				string s = line.Trim();
				if (s.StartsWith("[") && s.EndsWith("]"))
				{
					current = s.Substring(1, s.Length - 2).Trim();
				}
				else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && s.IndexOf('=') > 0
					&& string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
				{
					value = s.Substring(s.IndexOf('=') + 1).Trim();
					break;
				}
			}
			retVal.Clear();
			retVal.Append(value.Length < size ? value : value.Substring(0, size - 1));
			return retVal.Length;
		}

		public IniFile(string INIPath)
		{
			this.path = INIPath;
		}
		public void IniWriteValue(string Section, string Key, string Value)
		{
			WritePrivateProfileString(Section, Key, Value, this.path);
		}

		public string IniReadValue(string Section, string Key)
		{
			StringBuilder stringBuilder = new StringBuilder((int)byte.MaxValue);
			int privateProfileString = GetPrivateProfileString(Section, Key, "", stringBuilder, 255, path);
			return stringBuilder.ToString();
		}
	}

    public class NumericTextBox : TextBox
    {
        private bool allowSpace = false;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            NumberFormatInfo numberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            string groupSeparator = numberFormatInfo.NumberGroupSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;

            if (groupSeparator == '\u00A0'.ToString())
            {
                groupSeparator = " ";
            }

            string keyInput = e.KeyChar.ToString();

            if (Char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator) ||
             keyInput.Equals(negativeSign))
            {
                // Decimal separator is OK
            }
            else if (e.KeyChar == '\b')
            {
                // Backspace key is OK
            }
            else if (allowSpace && e.KeyChar == ' ')
            {
                // Space key is OK (if allowed)
            }
            else
            {
                // Consume this invalid key
                e.Handled = true;
            }
        }

        public int IntValue
        {
            get { return int.Parse(this.Text); }
        }

        public decimal DecimalValue
        {
            get { return decimal.Parse(this.Text); }
        }

        public bool AllowSpace
        {
            get { return allowSpace; }
            set { allowSpace = value; }
        }
    }
}
