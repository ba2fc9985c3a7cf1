/*
 * Dialog that collects two required net amounts and passes them to a subscriber of
 * DatValuateNgPriceInputEvent. The constructor fills both boxes from the given values. The save
 * button checks and parses the boxes, and OnDatValuateNgPriceInputFinished delivers the pair
 * before the form closes. Any failed check leaves the form open and shows a warning.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CombiPlusCore;
using DorleRix.Ini;
using CombiPlusGui.Basis;

namespace CombiPlusGui.Forms.Dat
{
    public partial class DatValuateNgPreiseFreiesAktenzeichenForm : CpFormAsDialogToolbar
    {
        public delegate void DatValuateNgPriceInputFinished(decimal originalPrice, decimal basePrice2);
        public event DatValuateNgPriceInputFinished DatValuateNgPriceInputEvent;

        public DatValuateNgPreiseFreiesAktenzeichenForm(PrModulIniData formSettings, decimal? originalPrice, decimal? basePrice2)
        {
            InitializeComponent();
            InitializeFormSettings(formSettings);
            buttonToolbar_Save1.SetToolTipText("Daten übernehmen");
            // A null value leaves its box empty, so the save check below makes the user enter it
            // before anything is delivered.
            textBoxOriginalPrice.Text = originalPrice.HasValue ? originalPrice.ToString() : string.Empty;
            textBoxBasePrice2.Text = basePrice2.HasValue ? basePrice2.ToString() : string.Empty;
        }

        private void buttonToolbar_Save1_Click(object sender, EventArgs e)
        {
            // Both boxes must be non-empty and both must parse as decimals. If either step fails,
            // control falls through to the warning and the dialog stays open.
            if (textBoxOriginalPrice.Text != String.Empty && textBoxBasePrice2.Text != String.Empty)
            {
                decimal? tmpOriginalPrice = textBoxOriginalPrice.Text.TryGetDecimal();
                decimal? tmpBasePrice2 = textBoxBasePrice2.Text.TryGetDecimal();
                if (tmpOriginalPrice.HasValue && tmpBasePrice2.HasValue)
                {
                    OnDatValuateNgPriceInputFinished(tmpOriginalPrice.Value, tmpBasePrice2.Value);
                    Close();
                    return;
                }
            }

            var messageBuilder = new StringBuilder();
            // The label texts are inserted so the warning names exactly the two fields shown on
            // the form.
            messageBuilder.AppendFormat("\"" + labelOriginalPrice.Text + "\" und \"" + labelBasePrice2.Text + "\" müssen einen Wert zwischen 0 und 999999999 haben. ");
            messageBuilder.AppendLine();
            messageBuilder.AppendLine();
            messageBuilder.AppendLine("Bitte korrigieren Sie die Angaben. ");
            messageBuilder.AppendLine();
            MessageBox.Show(messageBuilder.ToString(), Text + " ...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Without a subscriber the values are dropped and only a warning appears. The caller's
        /// Close still runs, so the dialog closes in both cases.
        /// </summary>
        private void OnDatValuateNgPriceInputFinished(decimal originalPrice, decimal basePrice2)
        {
            if (DatValuateNgPriceInputEvent != null)
            {
                DatValuateNgPriceInputEvent(originalPrice, basePrice2);
                Close();
            }
            else
                MessageBox.Show("Event \"DatValuateNgPriceInputEvent\" wurde beim Aufruf nicht implementiert! ", "Form \"" + GetType().Name + "\"", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
