using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CombiPlusGui.Controls {
    /// <summary>Label with its text aligned left.</summary>
    public class LabelTextLeft : Label {
        public LabelTextLeft() { TextAlign = ContentAlignment.MiddleLeft; }
    }

    /// <summary>Label with its text aligned right.</summary>
    public class LabelTextRight : Label {
        public LabelTextRight() { TextAlign = ContentAlignment.MiddleRight; }
    }

    /// <summary>Label for error texts, in red.</summary>
    public class LabelTextError : Label {
        public LabelTextError() { ForeColor = Color.Red; }
    }

    /// <summary>Text box with its text aligned left.</summary>
    public class TextBoxEditedLeft : TextBox {
        public TextBoxEditedLeft() { TextAlign = HorizontalAlignment.Left; }
    }

    /// <summary>Text box for a report number, kept in upper case.</summary>
    public class TextBoxGutachtenNummerNeu : TextBoxEditedLeft {
        public TextBoxGutachtenNummerNeu() { CharacterCasing = CharacterCasing.Upper; }
    }

    /// <summary>Text box that takes digits only; empty stands for no value.</summary>
    public class TextBoxIntegerNullable : TextBox {
        protected override void OnKeyPress(KeyPressEventArgs e) {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }
    }

    /// <summary>Text box that takes digits and one decimal separator of the current culture.</summary>
    public class TextBoxDecimal : TextBox {
        protected override void OnKeyPress(KeyPressEventArgs e) {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bool isSeparator = e.KeyChar.ToString() == separator && !Text.Contains(separator);
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !isSeparator;
            base.OnKeyPress(e);
        }
    }

    /// <summary>Check box of the screens.</summary>
    public class CheckBoxBasis : CheckBox { }

    /// <summary>Date picker of the screens.</summary>
    public class DateTimePicker_Basis : DateTimePicker { }

    /// <summary>
    /// Combo box of <see cref="DorleRix.Data.ShowDataItem"/> entries showing their names (see <see cref="ComboBoxBasis"/>).
    /// </summary>
    public class ComboBoxShowName : ComboBoxBasis { }
}
