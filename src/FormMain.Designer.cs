using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MirrorShade.Properties;

namespace MirrorShade
{
    // 鏡像方向。
    public enum EMirrorDirection : int
    {
        Up,
        Down,
        Left,
        Right,
    }

    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxMirrorDirection = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pictureBoxCapturedImage = new System.Windows.Forms.PictureBox();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.captureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showBorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideBorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
            this.helpProviderMain = new System.Windows.Forms.HelpProvider();
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextShowBorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextHideBorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerAutoUpdate = new System.Windows.Forms.Timer(this.components);
            this.intUpDown1 = new MirrorShade.IntUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCapturedImage)).BeginInit();
            this.menuStripMain.SuspendLayout();
            this.contextMenuStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.checkBox2);
            this.splitContainerMain.Panel1.Controls.Add(this.buttonUpdate);
            this.splitContainerMain.Panel1.Controls.Add(this.label2);
            this.splitContainerMain.Panel1.Controls.Add(this.label1);
            this.splitContainerMain.Panel1.Controls.Add(this.intUpDown1);
            this.splitContainerMain.Panel1.Controls.Add(this.comboBoxMirrorDirection);
            this.splitContainerMain.Panel1.Controls.Add(this.checkBox1);
            this.helpProviderMain.SetShowHelp(this.splitContainerMain.Panel1, ((bool)(resources.GetObject("splitContainerMain.Panel1.ShowHelp"))));
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.pictureBoxCapturedImage);
            this.helpProviderMain.SetShowHelp(this.splitContainerMain.Panel2, ((bool)(resources.GetObject("splitContainerMain.Panel2.ShowHelp"))));
            this.helpProviderMain.SetShowHelp(this.splitContainerMain, ((bool)(resources.GetObject("splitContainerMain.ShowHelp"))));
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Checked = global::MirrorShade.Properties.Settings.Default.TopMost;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MirrorShade.Properties.Settings.Default, "TopMost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox2.Name = "checkBox2";
            this.helpProviderMain.SetShowHelp(this.checkBox2, ((bool)(resources.GetObject("checkBox2.ShowHelp"))));
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // buttonUpdate
            // 
            resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
            this.buttonUpdate.Name = "buttonUpdate";
            this.helpProviderMain.SetShowHelp(this.buttonUpdate, ((bool)(resources.GetObject("buttonUpdate.ShowHelp"))));
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProviderMain.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProviderMain.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // comboBoxMirrorDirection
            // 
            this.comboBoxMirrorDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMirrorDirection.FormattingEnabled = true;
            this.comboBoxMirrorDirection.Items.AddRange(new object[] {
            resources.GetString("comboBoxMirrorDirection.Items"),
            resources.GetString("comboBoxMirrorDirection.Items1"),
            resources.GetString("comboBoxMirrorDirection.Items2"),
            resources.GetString("comboBoxMirrorDirection.Items3")});
            resources.ApplyResources(this.comboBoxMirrorDirection, "comboBoxMirrorDirection");
            this.comboBoxMirrorDirection.Name = "comboBoxMirrorDirection";
            this.helpProviderMain.SetShowHelp(this.comboBoxMirrorDirection, ((bool)(resources.GetObject("comboBoxMirrorDirection.ShowHelp"))));
            this.comboBoxMirrorDirection.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxMirrorDirection_Format);
            this.comboBoxMirrorDirection.SelectedValueChanged += new System.EventHandler(this.comboBoxMirrorDirection_SelectedValueChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = global::MirrorShade.Properties.Settings.Default.AutoUpdate;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MirrorShade.Properties.Settings.Default, "AutoUpdate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox1.Name = "checkBox1";
            this.helpProviderMain.SetShowHelp(this.checkBox1, ((bool)(resources.GetObject("checkBox1.ShowHelp"))));
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // pictureBoxCapturedImage
            // 
            resources.ApplyResources(this.pictureBoxCapturedImage, "pictureBoxCapturedImage");
            this.pictureBoxCapturedImage.Name = "pictureBoxCapturedImage";
            this.helpProviderMain.SetShowHelp(this.pictureBoxCapturedImage, ((bool)(resources.GetObject("pictureBoxCapturedImage.ShowHelp"))));
            this.pictureBoxCapturedImage.TabStop = false;
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.captureToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStripMain, "menuStripMain");
            this.menuStripMain.Name = "menuStripMain";
            this.helpProviderMain.SetShowHelp(this.menuStripMain, ((bool)(resources.GetObject("menuStripMain.ShowHelp"))));
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // captureToolStripMenuItem
            // 
            this.captureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem});
            this.captureToolStripMenuItem.Name = "captureToolStripMenuItem";
            resources.ApplyResources(this.captureToolStripMenuItem, "captureToolStripMenuItem");
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            resources.ApplyResources(this.updateToolStripMenuItem, "updateToolStripMenuItem");
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showBorderToolStripMenuItem,
            this.hideBorderToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            resources.ApplyResources(this.windowToolStripMenuItem, "windowToolStripMenuItem");
            // 
            // showBorderToolStripMenuItem
            // 
            this.showBorderToolStripMenuItem.Name = "showBorderToolStripMenuItem";
            resources.ApplyResources(this.showBorderToolStripMenuItem, "showBorderToolStripMenuItem");
            this.showBorderToolStripMenuItem.Click += new System.EventHandler(this.showBorderToolStripMenuItem_Click);
            // 
            // hideBorderToolStripMenuItem
            // 
            this.hideBorderToolStripMenuItem.Name = "hideBorderToolStripMenuItem";
            resources.ApplyResources(this.hideBorderToolStripMenuItem, "hideBorderToolStripMenuItem");
            this.hideBorderToolStripMenuItem.Click += new System.EventHandler(this.hideBorderToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // showHelpToolStripMenuItem
            // 
            this.showHelpToolStripMenuItem.Name = "showHelpToolStripMenuItem";
            resources.ApplyResources(this.showHelpToolStripMenuItem, "showHelpToolStripMenuItem");
            this.showHelpToolStripMenuItem.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // saveFileDialogMain
            // 
            this.saveFileDialogMain.DefaultExt = "png";
            this.saveFileDialogMain.FileName = "mirror";
            resources.ApplyResources(this.saveFileDialogMain, "saveFileDialogMain");
            // 
            // helpProviderMain
            // 
            resources.ApplyResources(this.helpProviderMain, "helpProviderMain");
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextShowBorderToolStripMenuItem,
            this.contextHideBorderToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            this.helpProviderMain.SetShowHelp(this.contextMenuStripMain, ((bool)(resources.GetObject("contextMenuStripMain.ShowHelp"))));
            resources.ApplyResources(this.contextMenuStripMain, "contextMenuStripMain");
            // 
            // contextShowBorderToolStripMenuItem
            // 
            this.contextShowBorderToolStripMenuItem.Name = "contextShowBorderToolStripMenuItem";
            resources.ApplyResources(this.contextShowBorderToolStripMenuItem, "contextShowBorderToolStripMenuItem");
            this.contextShowBorderToolStripMenuItem.Click += new System.EventHandler(this.showBorderToolStripMenuItem_Click);
            // 
            // contextHideBorderToolStripMenuItem
            // 
            this.contextHideBorderToolStripMenuItem.Name = "contextHideBorderToolStripMenuItem";
            resources.ApplyResources(this.contextHideBorderToolStripMenuItem, "contextHideBorderToolStripMenuItem");
            this.contextHideBorderToolStripMenuItem.Click += new System.EventHandler(this.hideBorderToolStripMenuItem_Click);
            // 
            // timerAutoUpdate
            // 
            this.timerAutoUpdate.Enabled = global::MirrorShade.Properties.Settings.Default.AutoUpdate;
            this.timerAutoUpdate.Interval = global::MirrorShade.Properties.Settings.Default.AutoUpdateInterval;
            this.timerAutoUpdate.Tick += new System.EventHandler(this.timerAutoUpdate_Tick);
            // 
            // intUpDown1
            // 
            this.intUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::MirrorShade.Properties.Settings.Default, "AutoUpdateInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.intUpDown1.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.intUpDown1, "intUpDown1");
            this.intUpDown1.Maximum = 60000;
            this.intUpDown1.Minimum = 1;
            this.intUpDown1.Name = "intUpDown1";
            this.helpProviderMain.SetShowHelp(this.intUpDown1, ((bool)(resources.GetObject("intUpDown1.ShowHelp"))));
            this.intUpDown1.Value = global::MirrorShade.Properties.Settings.Default.AutoUpdateInterval;
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::MirrorShade.Properties.Settings.Default.FormMainClientSize;
            this.ContextMenuStrip = this.contextMenuStripMain;
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.menuStripMain);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::MirrorShade.Properties.Settings.Default, "FormMainClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("TopMost", global::MirrorShade.Properties.Settings.Default, "TopMost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.helpProviderMain.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.TopMost = global::MirrorShade.Properties.Settings.Default.TopMost;
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCapturedImage)).EndInit();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.contextMenuStripMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.intUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SplitContainer splitContainerMain;
        private PictureBox pictureBoxCapturedImage;
        private MenuStrip menuStripMain;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem showHelpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private SaveFileDialog saveFileDialogMain;
        private HelpProvider helpProviderMain;
        private ToolStripMenuItem captureToolStripMenuItem;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ComboBox comboBoxMirrorDirection;
        private CheckBox checkBox1;
        private Label label1;
        private Button buttonUpdate;
        private Label label2;
        private Timer timerAutoUpdate;
        private ContextMenuStrip contextMenuStripMain;
        private ToolStripMenuItem contextShowBorderToolStripMenuItem;
        private ToolStripMenuItem contextHideBorderToolStripMenuItem;
        private IntUpDown intUpDown1;
        private CheckBox checkBox2;
        private ToolStripMenuItem windowToolStripMenuItem;
        private ToolStripMenuItem showBorderToolStripMenuItem;
        private ToolStripMenuItem hideBorderToolStripMenuItem;
    }
}
