/*
 * Runs the setup dialog on its own: takes the firmware version from the first argument or an empty
 * string, shows the dialog modally, then prints the result, each chosen control value and the
 * readout speed.
 */
using System;
using System.Windows.Forms;

namespace ASCOM.VALMEREL
{
    /// <summary>
    /// Does the driver's part: opens the setup dialog and prints what was chosen.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Set before the form is built, because its constructor puts FirmwareVersion into the
            // version label.
            Camera.FirmwareVersion = args.Length > 0 ? args[0] : "";
            SetupDialogForm form = new SetupDialogForm();
            DialogResult result = form.ShowDialog();
            Console.WriteLine($"{result}: gain {form.trackBarGain.Value}, offset {form.trackBarOffset.Value}, "
                + $"speed {Common.C_ReadoutSpeed}, TEC {form.checkBoxTEC.Checked}, clamp {form.checkBoxClamp.Checked}, "
                + $"focus {form.checkFocus.Checked}, progress bar {form.checkShowBar.Checked}, "
                + $"effective area only {form.checkBoxOnly.Checked}");
        }
    }
}
