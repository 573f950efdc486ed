/*
 * Drives FormMain through a real window that is shown on screen, reading its private controls by
 * reflection and clicking them. Each test gets a fresh form from the field initializer, placed at
 * a fixed screen position and pumped until it is drawn. Answer handles modal message boxes: its
 * timer finds the open box, records its caption and text, and presses the chosen button. Pump runs
 * the message loop for a while, so painting, timers and screen captures can happen between steps.
 * Dispose detaches the form's settings handler and then disposes the form.
 */
using MirrorShade.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MirrorShade.Tests
{
    /// <summary>
    /// FormMainの各ジョブを、Program.Mainと同じく作成したフォームで確認する。<br />
    /// WinFormsのテストは一つずつ実行するため、すべてこのクラスに置く。
    /// </summary>
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// Flags for private instance members, used on FormMain and on the message box form's
        /// fields.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// xUnit creates a new class instance for each test, so every test starts from a fresh
        /// form, and only Settings.Default is shared between tests.
        /// </summary>
        private readonly FormMain form = new FormMain();

        public FormMainTests()
        {
            // 左右どちらの鏡像範囲も画面内に収まる位置
            this.form.StartPosition = FormStartPosition.Manual;
            this.form.Location = new Point(500, 500);
            this.form.Show();
            // Lets the form lay out and paint before a test reads screen coordinates or captures
            // the screen.
            Pump();
        }

        public void Dispose()
        {
            // フォームは設定の変更通知を解除しないので、後のテストに残らないよう外す
            Settings.Default.PropertyChanged -= (PropertyChangedEventHandler)Delegate.CreateDelegate(
                typeof(PropertyChangedEventHandler), this.form, "Default_PropertyChanged");
            this.form.Dispose();
        }

        [Fact]
        public void DirectionComboListsResourceNamesAndSavesTheChoice()
        {
            var combo = Field<ComboBox>("comboBoxMirrorDirection");
            // The items hold enum values, and GetItemText gives their display text, which must
            // match the resource names in the order Up, Down, Left, Right.
            Assert.Equal(
                new[] { Resources.MirrorDirectionUp, Resources.MirrorDirectionDown, Resources.MirrorDirectionLeft, Resources.MirrorDirectionRight },
                combo.Items.Cast<object>().Select(combo.GetItemText));

            // Selecting a value writes it into the settings at once, with no separate save step.
            combo.SelectedItem = EMirrorDirection.Right;
            Assert.Equal(EMirrorDirection.Right, Settings.Default.MirrorDirection);
        }

        [Theory]
        [InlineData(EMirrorDirection.Up)]
        [InlineData(EMirrorDirection.Left)]
        public void UpdateShowsTheStripBesideTheWindowMirrored(EMirrorDirection direction)
        {
            Field<ComboBox>("comboBoxMirrorDirection").SelectedItem = direction;
            var picture = Field<PictureBox>("pictureBoxCapturedImage");
            Rectangle shown = picture.RectangleToScreen(picture.ClientRectangle);
            // The strip is the picture rectangle reflected across the window's top or left edge.
            // For example, with Top 500 and the picture spanning 530 to 730, the strip spans
            // 2*500-730 = 270 to 470, so it ends 30 pixels above the window, just as the picture
            // starts 30 pixels below the window's top.
            bool vertical = direction == EMirrorDirection.Up;
            // 窓の上端または左端で絵を折り返した位置に、遠い側が青、窓に近い側が赤のフォームを置く
            Rectangle strip = vertical
                ? new Rectangle(shown.X, 2 * this.form.Top - shown.Bottom, shown.Width, shown.Height)
                : new Rectangle(2 * this.form.Left - shown.Right, shown.Y, shown.Width, shown.Height);
            using (var colours = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = strip, BackColor = Color.Blue })
            {
                // Docking to the bottom or right puts the red half next to the window. Docking
                // fixes the other dimension, so only half the height or width takes effect.
                colours.Controls.Add(new Panel { Dock = vertical ? DockStyle.Bottom : DockStyle.Right, Size = new Size(strip.Width / 2, strip.Height / 2), BackColor = Color.Red });
                colours.Show();
                // The coloured form has to be painted before the capture, and the capture runs
                // while the form is still shown inside the using block.
                Pump();
                Field<Button>("buttonUpdate").PerformClick();
            }

            var image = (Bitmap)picture.Image;
            // Mirroring flips the strip, so in both directions the red side next to the window
            // lands at the image's top left and the far blue side at its bottom right.
            Assert.Equal(Color.Red.ToArgb(), image.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(image.Width - 5, image.Height - 5).ToArgb());
        }

        [Fact]
        public void UpdateNearTheScreenEdgeLeavesTheOffScreenPartBlank()
        {
            Field<ComboBox>("comboBoxMirrorDirection").SelectedItem = EMirrorDirection.Up;
            this.form.Top = 100;
            Field<Button>("buttonUpdate").PerformClick();

            var image = (Bitmap)Field<PictureBox>("pictureBoxCapturedImage").Image;
            // After the flip, the off-screen part, which is farthest from the window, sits at the
            // bottom of the image and stays transparent. For example, if the picture spans 150 to
            // 350, the strip spans 200-350 = -150 to 50, so its top 150 rows lie off screen.
            Assert.Equal(0, image.GetPixel(5, image.Height - 5).A);
            Assert.Equal(255, image.GetPixel(5, 5).A);

            // 窓を縮めて絵の高さがなくなっても、更新は落ちない。大きさは設定に残るので戻す
            Size size = this.form.ClientSize;
            this.form.ClientSize = new Size(100, 20);
            // Lets the layout apply the new size before the click.
            Pump();
            Field<Button>("buttonUpdate").PerformClick();
            this.form.ClientSize = size;
        }

        [Fact]
        public void AutoUpdateRunsTheTimerAtTheSpinnerInterval()
        {
            var timer = Field<System.Windows.Forms.Timer>("timerAutoUpdate");
            var autoUpdate = Field<CheckBox>("checkBox1");
            // Once auto update is on, the spinner value becomes the timer interval in
            // milliseconds.
            Field<IntUpDown>("intUpDown1").Value = 200;
            autoUpdate.Checked = true;
            Assert.True(timer.Enabled);
            Assert.Equal(200, timer.Interval);

            // 600 ms covers about three 200 ms ticks, and Update is never clicked here, so the
            // picture can only come from the timer.
            Pump(600);
            Assert.NotNull(Field<PictureBox>("pictureBoxCapturedImage").Image);

            autoUpdate.Checked = false;
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void AlwaysOnTopFollowsTheCheckBox()
        {
            var topMost = Field<CheckBox>("checkBox2");
            // Each change applies to the window and to the saved setting together.
            topMost.Checked = true;
            Assert.True(this.form.TopMost);
            Assert.True(Settings.Default.TopMost);

            topMost.Checked = false;
            Assert.False(this.form.TopMost);
            Assert.False(Settings.Default.TopMost);
        }

        [Fact]
        public void SaveReportsNothingCapturedThenWritesAPngOrReportsTheFailure()
        {
            // A fresh form has captured nothing yet, so Save reports an error, which Answer closes
            // with OK.
            var seen = Answer(() => Field<ToolStripMenuItem>("saveToolStripMenuItem").PerformClick(), DialogResult.OK);
            Assert.Equal(new[] { MessageBoxUtil_Custom.CaptionError, Resources.ErrorMessageImageNotCaptured }, seen);

            Field<Button>("buttonUpdate").PerformClick();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            // SaveFile is invoked by reflection with a unique temp path.
            Call("SaveFile", path);
            // The Bitmap keeps the file open, so it is disposed before the delete.
            using (var saved = new Bitmap(path))
            {
                Assert.Equal(ImageFormat.Png.Guid, saved.RawFormat.Guid);
                Assert.Equal(Field<PictureBox>("pictureBoxCapturedImage").Image.Size, saved.Size);
            }
            File.Delete(path);

            // The temp file is gone, so using its path as a folder names a directory that does not
            // exist; the write fails and SaveFile reports the failure in an error box.
            seen = Answer(() => Call("SaveFile", Path.Combine(path, "mirror.png")), DialogResult.OK);
            Assert.Equal(new[] { MessageBoxUtil_Custom.CaptionError, Resources.ErrorMessageFailedSaveFile }, seen);
        }

        [Fact]
        public void AboutShowsProductVersionAndCopyright()
        {
            // The expected text is built from the assembly's own version resource, so the test
            // holds whatever the version numbers are.
            var version = FileVersionInfo.GetVersionInfo(typeof(FormMain).Assembly.Location);
            var seen = Answer(() => Field<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick(), DialogResult.OK);
            Assert.Equal(MessageBoxUtil_Custom.CaptionVersion, seen[0]);
            Assert.Equal(string.Format(MessageBoxUtil_Custom.MessageVersionFormat, version.ProductName, version.FileVersion, version.LegalCopyright), seen[1]);
        }

        [Fact]
        public void HideBorderLeavesOnlyThePictureAndShowBorderUndoesIt()
        {
            var panel = Field<SplitContainer>("splitContainerMain");
            // Ordered as show and hide for the main menu, then show and hide for the context menu,
            // matching the expected arrays below.
            string[] showHide = { "showBorderToolStripMenuItem", "hideBorderToolStripMenuItem", "contextShowBorderToolStripMenuItem", "contextHideBorderToolStripMenuItem" };
            Field<ToolStripMenuItem>("hideBorderToolStripMenuItem").PerformClick();
            Assert.Equal(FormBorderStyle.None, this.form.FormBorderStyle);
            Assert.False(Field<MenuStrip>("menuStripMain").Visible);
            Assert.True(panel.Panel1Collapsed);
            // With the border hidden, both menus offer only Show Border.
            Assert.Equal(new[] { true, false, true, false }, Available(showHide));

            Field<ToolStripMenuItem>("contextShowBorderToolStripMenuItem").PerformClick();
            Assert.Equal(FormBorderStyle.Sizable, this.form.FormBorderStyle);
            Assert.True(Field<MenuStrip>("menuStripMain").Visible);
            Assert.False(panel.Panel1Collapsed);
            Assert.Equal(new[] { false, true, false, true }, Available(showHide));
        }

        [Fact]
        public void ShowHelpNamesTheHelpFileBesideTheExe()
        {
            string helpFile = Field<HelpProvider>("helpProviderMain").HelpNamespace;
            // CodeBase is a URI, so Uri.LocalPath turns it into a file path before its directory
            // is taken.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(new Uri(typeof(FormMain).Assembly.CodeBase).LocalPath), helpFile)));
            // Only checks that opening help does not throw.
            Field<ToolStripMenuItem>("showHelpToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Field<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
            // Closing a shown, non-modal form disposes it.
            Assert.True(this.form.IsDisposed);
        }

        [Fact]
        public void DialogsShowTheirCaptionsAndReturnTheButtonPressed()
        {
            DialogResult result = DialogResult.None;
            Assert.Equal(MessageBoxUtil_Custom.CaptionInformation, Answer(() => MessageBoxUtil.ShowInformationDialog("i"), DialogResult.OK)[0]);
            // The lambda stores the button result, which Answer's click makes ShowOKCancelDialog
            // return.
            Assert.Equal(MessageBoxUtil_Custom.CaptionConfirm, Answer(() => result = MessageBoxUtil.ShowOKCancelDialog("c"), DialogResult.Cancel)[0]);
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(MessageBoxUtil_Custom.CaptionQuestion, Answer(() => result = MessageBoxUtil.ShowYesNoDialog("q"), DialogResult.No)[0]);
            Assert.Equal(DialogResult.No, result);
        }

        private T Field<T>(string name)
        {
            // A wrong name makes GetField return null, and the call then throws.
            return (T)typeof(FormMain).GetField(name, Private).GetValue(this.form);
        }

        private void Call(string name, params object[] args)
        {
            // Exceptions thrown inside the method arrive wrapped in TargetInvocationException.
            typeof(FormMain).GetMethod(name, Private).Invoke(this.form, args);
        }

        private bool[] Available(params string[] names)
        {
            // Available is read instead of Visible, because Visible is false whenever the owning
            // menu is not on screen.
            return names.Select(name => Field<ToolStripMenuItem>(name).Available).ToArray();
        }

        // メッセージボックスを表示させ、そのキャプションと本文を読んで、指定のボタンで閉じる。
        private static string[] Answer(Action show, DialogResult press)
        {
            // Stays null if no message box appears before show returns.
            string[] seen = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // 閉じるとOpenFormsが変わるので、先に写しを取る
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToArray().Where(f => f.GetType().Name == "MessageBoxForm"))
                    {
                        // Stopping first keeps a later tick from handling the same box again.
                        timer.Stop();
                        // The caption comes from the box's Text and the body from its private
                        // msgbox_text field. The button clicked next is the one whose text equals
                        // the enum name, such as Cancel for DialogResult.Cancel; clicking it
                        // closes the box and lets show return.
                        seen = new[] { box.Text, (string)box.GetType().GetField("msgbox_text", Private).GetValue(box) };
                        ((Button[])box.GetType().GetField("buttons", Private).GetValue(box)).First(b => b != null && b.Text == press.ToString()).PerformClick();
                    }
                };
                // The timer starts before show because show blocks in the box's modal loop, and
                // that loop keeps dispatching timer ticks.
                timer.Start();
                show();
            }
            return seen;
        }

        private static void Pump(int milliseconds = 300)
        {
            // Runs at least once, dispatching pending messages every 10 ms until the time is up,
            // so paints, timers and layouts on this thread take effect.
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < until);
        }
    }
}
