/*
 * xUnit tests drive SetupDialogForm through its controls. Building the form must fill the version
 * label and the images. Sliders must update their number labels, the speed radios must set
 * Common.C_ReadoutSpeed, and OK must end the modal dialog.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ASCOM.VALMEREL
{
    public class SetupDialogFormTests
    {
        /// <summary>
        /// Setting Value raises only ValueChanged, so the protected OnScroll is called through
        /// reflection to raise Scroll as a drag would, and the number labels must follow it.
        /// </summary>
        static void Scroll(TrackBar trackBar, int value)
        {
            trackBar.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(trackBar, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void OpeningShowsVersionsAndImages()
        {
            Camera.FirmwareVersion = "2.5";
            using (var form = new SetupDialogForm())
            {
                string version = typeof(SetupDialogForm).Assembly.GetName().Version.ToString();
                Assert.Equal(version, Camera.ASCOMDriverVersion);
                Assert.Equal("Ver" + version + " FW:2.5", form.label1.Text);
                Assert.NotNull(form.BackgroundImage);
                Assert.NotNull(((PictureBox)form.Controls["picASCOM"]).Image);
                Assert.NotNull(((PictureBox)form.Controls["pictureBox1"]).BackgroundImage);
            }
        }

        [Fact]
        public void MovingSlidersShowsTheirValues()
        {
            using (var form = new SetupDialogForm())
            {
                Scroll(form.trackBarGain, 42);
                Scroll(form.trackBarOffset, 200);
                Assert.Equal("42", form.labelGainNum.Text);
                Assert.Equal("200", form.labelOffsetNum.Text);
            }
        }

        [Fact]
        public void ReadoutSpeedFollowsTheChosenRadio()
        {
            using (var form = new SetupDialogForm())
            {
                form.radioButtonHighSpeed.Checked = true;
                Assert.Equal(1, Common.C_ReadoutSpeed);
                form.radioButtonNormalSpeed.Checked = true;
                Assert.Equal(0, Common.C_ReadoutSpeed);
                form.radioButtonHighSpeed.Checked = true;
                Assert.Equal(1, Common.C_ReadoutSpeed);
            }
        }

        [Fact]
        public void OkClosesTheDialogWithOk()
        {
            var form = new SetupDialogForm();
            // BeginInvoke queues the click so it runs inside the modal message loop after the form
            // appears, instead of before ShowDialog starts.
            form.Shown += (s, e) => form.BeginInvoke(new Action(() => ((Button)form.Controls["cmdOK"]).PerformClick()));
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            // ShowDialog does not dispose a form when it closes, so this checks that the form's
            // own OK handling does.
            Assert.True(form.IsDisposed);
        }
    }
}
