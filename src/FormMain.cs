/*
 * Captures a screen strip just beyond one outer edge of the form, flips it, and shows it in the
 * picture box as a mirror image. The update button, the Capture menu item and each timer tick all
 * lead to UpdateImage, which reads the direction from the settings. The combo box writes that
 * direction to the settings. Default_PropertyChanged turns settings changes into timer and TopMost
 * updates, and SetBorderVisible switches between the full window and the bare picture.
 */
using MirrorShade.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MirrorShade
{
    /// <summary>
    /// メインフォーム。
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// メインフォームのコンストラクタ。
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // 列挙型の初期化
            var mirrorDir = Settings.Default.MirrorDirection;
            this.comboBoxMirrorDirection.DataSource = Enum.GetValues(typeof(EMirrorDirection));
            this.comboBoxMirrorDirection.SelectedItem = mirrorDir;

            // 枠を表示
            this.SetBorderVisible(true);

            // 各設定値の変更に対するイベントハンドラを登録
            Settings.Default.PropertyChanged += Default_PropertyChanged;
        }

        /// <summary>
        /// AutoUpdate and TopMost are handled here; an interval change takes effect at the next
        /// tick, where the timer re-reads it.
        /// </summary>
        private void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TopMost":
                    // Mono's bindings do not follow the settings' change notices, so the form is set here.
                    this.TopMost = Settings.Default.TopMost;
                    break;

                case "AutoUpdate":
                    if (Settings.Default.AutoUpdate)
                    {
                        // The interval is copied before Start so a re-enabled timer uses the
                        // current setting from its first tick rather than a stale one.
                        this.timerAutoUpdate.Interval = Settings.Default.AutoUpdateInterval;
                        this.timerAutoUpdate.Start();
                    }
                    else
                    {
                        this.timerAutoUpdate.Stop();
                    }
                    break;
            }
        }

        // 指定されたパスでファイルに保存を試みる。
        private void SaveFile(string path)
        {
            try
            {
                // Save with only a path does not choose the format from the extension. Any
                // failure, such as a bad path or a denied write, ends in the error dialog and is
                // not rethrown.
                this.pictureBoxCapturedImage.Image.Save(path);
            }
            catch
            {
                MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageFailedSaveFile);
            }
        }

        // Aboutダイアログを表示。
        private void ShowAboutDialog()
        {
            MessageBoxUtil.ShowAboutDialog();
        }

        // 枠の表示を設定。
        private void SetBorderVisible(bool visible)
        {
            // When hidden, the form loses its menu bar, settings panel and frame, leaving only the
            // picture; the form's context menu is then the way to show the border again.
            this.menuStripMain.Visible = visible;
            this.splitContainerMain.Panel1Collapsed = !visible;
            this.FormBorderStyle = visible ? FormBorderStyle.Sizable : FormBorderStyle.None;

            // Each Show/Hide pair in the main and context menus is set so that only the action
            // opposite to the current state is visible.
            this.showBorderToolStripMenuItem.Visible = this.contextShowBorderToolStripMenuItem.Visible = !visible;
            this.hideBorderToolStripMenuItem.Visible = this.contextHideBorderToolStripMenuItem.Visible = visible;
        }

        private void UpdateImage()
        {
            // A minimized window or a picture shrunk to nothing has no strip to capture, so the
            // last image stays.
            if (this.pictureBoxCapturedImage.Width == 0 || this.pictureBoxCapturedImage.Height == 0)
            {
                return;
            }

            // The previous bitmap is disposed on each capture, and Image is cleared first so the
            // picture box never holds a disposed image.
            if (this.pictureBoxCapturedImage.Image != null)
            {
                this.pictureBoxCapturedImage.Image.Dispose();
                this.pictureBoxCapturedImage.Image = null;
            }

            Bitmap image = new Bitmap(this.pictureBoxCapturedImage.Width, this.pictureBoxCapturedImage.Height);

            Graphics screenGraphics = Graphics.FromImage(image);

            Point cut = this.pictureBoxCapturedImage.PointToScreen(new Point(0, 0));
            Point cutOpposite = this.pictureBoxCapturedImage.PointToScreen(new Point(this.pictureBoxCapturedImage.Size));

            Point currentPos = cutOpposite;
            // Each case reflects the picture box span across one outer edge of the form. For Up,
            // with the form top at Y 100 and the picture from Y 130 to 330, currentPos.Y is
            // 2*100-330 = -130, so rows -130 to 70 are captured, the reflections of rows 330 to
            // 130 across Y 100. Down uses the bottom edge Location.Y+Height, and Left and Right do
            // the same on X.
            switch (Settings.Default.MirrorDirection)
            {
                case EMirrorDirection.Up:
                    currentPos.X = cut.X;
                    currentPos.Y = 2 * this.Location.Y - cutOpposite.Y;
                    break;

                case EMirrorDirection.Down:
                    currentPos.X = cut.X;
                    currentPos.Y = 2 * (this.Location.Y + this.Height) - cutOpposite.Y;
                    break;

                case EMirrorDirection.Left:
                    currentPos.X = 2 * this.Location.X - cutOpposite.X;
                    currentPos.Y = cut.Y;
                    break;
                    
                case EMirrorDirection.Right:
                    currentPos.X = 2 * (this.Location.X + this.Width) - cutOpposite.X;
                    currentPos.Y = cut.Y;
                    break;
            }
            // Areas off every monitor cannot be copied (under Mono asking for them throws), so only
            // the part on the screen is copied and near a screen edge the rest stays blank.
            Rectangle onScreen = Rectangle.Intersect(new Rectangle(currentPos, image.Size), SystemInformation.VirtualScreen);
            if (!onScreen.IsEmpty)
            {
                // The destination offset keeps copied pixels at their place in the strip: with
                // currentPos.Y at -130 and the virtual screen starting at Y 0, screen rows 0 to 70
                // land at bitmap row 130 onward.
                screenGraphics.CopyFromScreen(onScreen.Location, new Point(onScreen.X - currentPos.X, onScreen.Y - currentPos.Y), onScreen.Size);
            }
            // Mono's libgdiplus does not flip a bitmap that a Graphics has drawn on, so a copy is
            // flipped instead.
            screenGraphics.Dispose();
            using (Bitmap captured = image)
            {
                image = (Bitmap)captured.Clone();
            }

            // Rotate180FlipX is a vertical flip and RotateNoneFlipX a horizontal one, so screen
            // pixels just past the edge end up at the picture's side nearest that edge.
            switch (Settings.Default.MirrorDirection)
            {
                case EMirrorDirection.Up:
                case EMirrorDirection.Down:
                    image.RotateFlip(RotateFlipType.Rotate180FlipX);
                    break;

                case EMirrorDirection.Left:
                case EMirrorDirection.Right:
                    image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    break;

                default:
                    break;
            }

            pictureBoxCapturedImage.Image = image;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Image stays null until a first capture with a nonzero picture size, so saving before
            // that only shows an error.
            if (this.pictureBoxCapturedImage.Image == null)
            {
                MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageImageNotCaptured);
            }
            else if (this.saveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                this.SaveFile(this.saveFileDialogMain.FileName);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void showHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, this.helpProviderMain.HelpNamespace, HelpNavigator.Topic);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAboutDialog();
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            this.UpdateImage();
        }

        private void timerAutoUpdate_Tick(object sender, EventArgs e)
        {
            this.timerAutoUpdate.Interval = Settings.Default.AutoUpdateInterval;
            this.UpdateImage();
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.UpdateImage();
        }

        private void comboBoxMirrorDirection_SelectedValueChanged(object sender, EventArgs e)
        {
            // The items are the boxed enum values from the DataSource, not the Format text, so
            // this cast holds; the value is persisted when Program saves the settings on exit.
            Settings.Default.MirrorDirection = (EMirrorDirection)this.comboBoxMirrorDirection.SelectedItem;
        }

        private void comboBoxMirrorDirection_Format(object sender, ListControlConvertEventArgs e)
        {
            // Only the displayed text is set; the items stay enum values, so the selection and the
            // stored setting do not depend on the resource strings.
            switch ((EMirrorDirection)e.ListItem)
            {
                case EMirrorDirection.Up:
                    e.Value = Resources.MirrorDirectionUp;
                    break;

                case EMirrorDirection.Down:
                    e.Value = Resources.MirrorDirectionDown;
                    break;

                case EMirrorDirection.Left:
                    e.Value = Resources.MirrorDirectionLeft;
                    break;

                case EMirrorDirection.Right:
                    e.Value = Resources.MirrorDirectionRight;
                    break;
            }
        }

        private void showBorderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBorderVisible(true);
        }

        private void hideBorderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBorderVisible(false);
        }
    }
}
