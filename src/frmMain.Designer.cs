/*
 * Lays out the profile grid, command panel and header labels, wiring their events.
 */
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace Profile_Auto
{
  public partial class frmMain : MetroForm
  {
    /// <summary>
    /// Layout stays suspended until every control is configured, avoiding intermediate redraws.
    /// </summary>
    private void InitializeComponent()
    {
this.dataGridView = new System.Windows.Forms.DataGridView();
this.run = new System.Windows.Forms.DataGridViewButtonColumn();
this.stt = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.auto = new System.Windows.Forms.DataGridViewButtonColumn();
this.login_gmail = new System.Windows.Forms.DataGridViewButtonColumn();
this.nameprofile = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.profile_path = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.proxy = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.selectProfile = new System.Windows.Forms.DataGridViewCheckBoxColumn();
this.gmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.feed = new System.Windows.Forms.DataGridViewButtonColumn();
this.metroPanelCommand = new MetroFramework.Controls.MetroPanel();
this.upDownThreads = new System.Windows.Forms.NumericUpDown();
this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
this.ckbGgNews = new MetroFramework.Controls.MetroCheckBox();
this.ckbDrive = new MetroFramework.Controls.MetroCheckBox();
this.ckbGmail = new MetroFramework.Controls.MetroCheckBox();
this.ckbYoutube = new MetroFramework.Controls.MetroCheckBox();
this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
this.ckbNews = new MetroFramework.Controls.MetroCheckBox();
this.ckbAlert = new MetroFramework.Controls.MetroCheckBox();
this.numberDelay = new System.Windows.Forms.NumericUpDown();
this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
this.rdbtnKhang2 = new MetroFramework.Controls.MetroRadioButton();
this.rdbtnKhang1 = new MetroFramework.Controls.MetroRadioButton();
this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
this.btnFeedSelected = new MetroFramework.Controls.MetroButton();
this.autoSelected = new MetroFramework.Controls.MetroButton();
this.loginAll = new MetroFramework.Controls.MetroButton();
this.loadGmail = new MetroFramework.Controls.MetroButton();
this.metroTextBoxNameProfile = new MetroFramework.Controls.MetroTextBox();
this.metroLabelNameProfile = new MetroFramework.Controls.MetroLabel();
this.metroButtonClearTable = new MetroFramework.Controls.MetroButton();
this.metroButtonCreateProfile = new MetroFramework.Controls.MetroButton();
this.metroButtonLoadProfile = new MetroFramework.Controls.MetroButton();
this.metroLabelKey = new MetroFramework.Controls.MetroLabel();
this.metroLabelThoihan = new MetroFramework.Controls.MetroLabel();
this.selectAll = new MetroFramework.Controls.MetroButton();
this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
this.nbUpDownTime = new System.Windows.Forms.NumericUpDown();
this.btnFeedCalendar = new MetroFramework.Controls.MetroButton();
((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
this.metroPanelCommand.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.upDownThreads)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.numberDelay)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.nbUpDownTime)).BeginInit();
this.SuspendLayout();
// 
// dataGridView
// 
this.dataGridView.AllowUserToAddRows = false;
this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.run,
            this.stt,
            this.auto,
            this.login_gmail,
            this.nameprofile,
            this.profile_path,
            this.proxy,
            this.status,
            this.selectProfile,
            this.gmail,
            this.feed});
this.dataGridView.Location = new System.Drawing.Point(23, 63);
this.dataGridView.Name = "dataGridView";
this.dataGridView.Size = new System.Drawing.Size(1013, 574);
this.dataGridView.TabIndex = 0;
this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
// 
// run
// 
this.run.HeaderText = "Run";
this.run.Name = "run";
this.run.Text = "";
// 
// stt
// 
this.stt.HeaderText = "STT";
this.stt.Name = "stt";
// 
// auto
// 
this.auto.HeaderText = "Auto";
this.auto.Name = "auto";
// 
// login_gmail
// 
this.login_gmail.HeaderText = "Login Gmail";
this.login_gmail.Name = "login_gmail";
// 
// nameprofile
// 
this.nameprofile.HeaderText = "Name Profile";
this.nameprofile.Name = "nameprofile";
// 
// profile_path
// 
this.profile_path.HeaderText = "Profile Path";
this.profile_path.Name = "profile_path";
// 
// proxy
// 
this.proxy.HeaderText = "Proxy";
this.proxy.Name = "proxy";
// 
// status
// 
this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
this.status.HeaderText = "Status";
this.status.Name = "status";
// 
// selectProfile
// 
this.selectProfile.HeaderText = "Select";
this.selectProfile.Name = "selectProfile";
// 
// gmail
// 
this.gmail.HeaderText = "Gmail";
this.gmail.Name = "gmail";
// 
// feed
// 
this.feed.HeaderText = "Feed";
this.feed.Name = "feed";
// 
// metroPanelCommand
// 
this.metroPanelCommand.Controls.Add(this.btnFeedCalendar);
this.metroPanelCommand.Controls.Add(this.nbUpDownTime);
this.metroPanelCommand.Controls.Add(this.metroLabel5);
this.metroPanelCommand.Controls.Add(this.upDownThreads);
this.metroPanelCommand.Controls.Add(this.metroLabel4);
this.metroPanelCommand.Controls.Add(this.ckbGgNews);
this.metroPanelCommand.Controls.Add(this.ckbDrive);
this.metroPanelCommand.Controls.Add(this.ckbGmail);
this.metroPanelCommand.Controls.Add(this.ckbYoutube);
this.metroPanelCommand.Controls.Add(this.metroLabel3);
this.metroPanelCommand.Controls.Add(this.ckbNews);
this.metroPanelCommand.Controls.Add(this.ckbAlert);
this.metroPanelCommand.Controls.Add(this.numberDelay);
this.metroPanelCommand.Controls.Add(this.metroLabel2);
this.metroPanelCommand.Controls.Add(this.rdbtnKhang2);
this.metroPanelCommand.Controls.Add(this.rdbtnKhang1);
this.metroPanelCommand.Controls.Add(this.metroLabel1);
this.metroPanelCommand.Controls.Add(this.btnFeedSelected);
this.metroPanelCommand.Controls.Add(this.autoSelected);
this.metroPanelCommand.Controls.Add(this.loginAll);
this.metroPanelCommand.Controls.Add(this.loadGmail);
this.metroPanelCommand.Controls.Add(this.metroTextBoxNameProfile);
this.metroPanelCommand.Controls.Add(this.metroLabelNameProfile);
this.metroPanelCommand.Controls.Add(this.metroButtonClearTable);
this.metroPanelCommand.Controls.Add(this.metroButtonCreateProfile);
this.metroPanelCommand.Controls.Add(this.metroButtonLoadProfile);
this.metroPanelCommand.HorizontalScrollbarBarColor = true;
this.metroPanelCommand.HorizontalScrollbarHighlightOnWheel = false;
this.metroPanelCommand.HorizontalScrollbarSize = 10;
this.metroPanelCommand.Location = new System.Drawing.Point(1042, 63);
this.metroPanelCommand.Name = "metroPanelCommand";
this.metroPanelCommand.Size = new System.Drawing.Size(422, 574);
this.metroPanelCommand.TabIndex = 1;
this.metroPanelCommand.VerticalScrollbarBarColor = true;
this.metroPanelCommand.VerticalScrollbarHighlightOnWheel = false;
this.metroPanelCommand.VerticalScrollbarSize = 10;
// 
// upDownThreads
// 
this.upDownThreads.Location = new System.Drawing.Point(114, 413);
this.upDownThreads.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
this.upDownThreads.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.upDownThreads.Name = "upDownThreads";
this.upDownThreads.Size = new System.Drawing.Size(47, 20);
this.upDownThreads.TabIndex = 32;
this.upDownThreads.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
// 
// metroLabel4
// 
this.metroLabel4.AutoSize = true;
this.metroLabel4.Location = new System.Drawing.Point(18, 413);
this.metroLabel4.Name = "metroLabel4";
this.metroLabel4.Size = new System.Drawing.Size(90, 19);
this.metroLabel4.TabIndex = 31;
this.metroLabel4.Text = "Số luồng nuôi";
// 
// ckbGgNews
// 
this.ckbGgNews.AutoSize = true;
this.ckbGgNews.Location = new System.Drawing.Point(197, 372);
this.ckbGgNews.Name = "ckbGgNews";
this.ckbGgNews.Size = new System.Drawing.Size(71, 15);
this.ckbGgNews.TabIndex = 30;
this.ckbGgNews.Text = "GG News";
this.ckbGgNews.UseSelectable = true;
// 
// ckbDrive
// 
this.ckbDrive.AutoSize = true;
this.ckbDrive.Location = new System.Drawing.Point(108, 372);
this.ckbDrive.Name = "ckbDrive";
this.ckbDrive.Size = new System.Drawing.Size(50, 15);
this.ckbDrive.TabIndex = 29;
this.ckbDrive.Text = "Drive";
this.ckbDrive.UseSelectable = true;
// 
// ckbGmail
// 
this.ckbGmail.AutoSize = true;
this.ckbGmail.Location = new System.Drawing.Point(26, 372);
this.ckbGmail.Name = "ckbGmail";
this.ckbGmail.Size = new System.Drawing.Size(54, 15);
this.ckbGmail.TabIndex = 28;
this.ckbGmail.Text = "Gmail";
this.ckbGmail.UseSelectable = true;
// 
// ckbYoutube
// 
this.ckbYoutube.AutoSize = true;
this.ckbYoutube.Location = new System.Drawing.Point(197, 316);
this.ckbYoutube.Name = "ckbYoutube";
this.ckbYoutube.Size = new System.Drawing.Size(67, 15);
this.ckbYoutube.TabIndex = 27;
this.ckbYoutube.Text = "Youtube";
this.ckbYoutube.UseSelectable = true;
// 
// metroLabel3
// 
this.metroLabel3.AutoSize = true;
this.metroLabel3.Location = new System.Drawing.Point(17, 281);
this.metroLabel3.Name = "metroLabel3";
this.metroLabel3.Size = new System.Drawing.Size(37, 19);
this.metroLabel3.TabIndex = 26;
this.metroLabel3.Text = "Nuôi";
this.metroLabel3.Visible = false;
// 
// ckbNews
// 
this.ckbNews.AutoSize = true;
this.ckbNews.Location = new System.Drawing.Point(108, 316);
this.ckbNews.Name = "ckbNews";
this.ckbNews.Size = new System.Drawing.Size(52, 15);
this.ckbNews.TabIndex = 25;
this.ckbNews.Text = "News";
this.ckbNews.UseSelectable = true;
// 
// ckbAlert
// 
this.ckbAlert.AutoSize = true;
this.ckbAlert.Location = new System.Drawing.Point(26, 316);
this.ckbAlert.Name = "ckbAlert";
this.ckbAlert.Size = new System.Drawing.Size(48, 15);
this.ckbAlert.TabIndex = 24;
this.ckbAlert.Text = "Alert";
this.ckbAlert.UseSelectable = true;
// 
// numberDelay
// 
this.numberDelay.Location = new System.Drawing.Point(108, 173);
this.numberDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
this.numberDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.numberDelay.Name = "numberDelay";
this.numberDelay.Size = new System.Drawing.Size(47, 20);
this.numberDelay.TabIndex = 23;
this.numberDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
// 
// metroLabel2
// 
this.metroLabel2.AutoSize = true;
this.metroLabel2.Location = new System.Drawing.Point(12, 173);
this.metroLabel2.Name = "metroLabel2";
this.metroLabel2.Size = new System.Drawing.Size(75, 19);
this.metroLabel2.TabIndex = 22;
this.metroLabel2.Text = "Delay chạy ";
// 
// rdbtnKhang2
// 
this.rdbtnKhang2.AutoSize = true;
this.rdbtnKhang2.Location = new System.Drawing.Point(229, 141);
this.rdbtnKhang2.Name = "rdbtnKhang2";
this.rdbtnKhang2.Size = new System.Drawing.Size(66, 15);
this.rdbtnKhang2.TabIndex = 21;
this.rdbtnKhang2.Text = "Kháng 2";
this.rdbtnKhang2.UseSelectable = true;
// 
// rdbtnKhang1
// 
this.rdbtnKhang1.AutoSize = true;
this.rdbtnKhang1.Location = new System.Drawing.Point(132, 141);
this.rdbtnKhang1.Name = "rdbtnKhang1";
this.rdbtnKhang1.Size = new System.Drawing.Size(66, 15);
this.rdbtnKhang1.TabIndex = 20;
this.rdbtnKhang1.Text = "Kháng 1";
this.rdbtnKhang1.UseSelectable = true;
// 
// metroLabel1
// 
this.metroLabel1.AutoSize = true;
this.metroLabel1.Location = new System.Drawing.Point(3, 137);
this.metroLabel1.Name = "metroLabel1";
this.metroLabel1.Size = new System.Drawing.Size(109, 19);
this.metroLabel1.TabIndex = 17;
this.metroLabel1.Text = "Chọn cách kháng";
// 
// btnFeedSelected
// 
this.btnFeedSelected.Location = new System.Drawing.Point(0, 199);
this.btnFeedSelected.Name = "btnFeedSelected";
this.btnFeedSelected.Size = new System.Drawing.Size(409, 33);
this.btnFeedSelected.TabIndex = 16;
this.btnFeedSelected.Text = "Feed Selected";
this.btnFeedSelected.UseSelectable = true;
this.btnFeedSelected.Click += new System.EventHandler(this.feedSelected_Click);
// 
// autoSelected
// 
this.autoSelected.Location = new System.Drawing.Point(206, 42);
this.autoSelected.Name = "autoSelected";
this.autoSelected.Size = new System.Drawing.Size(89, 41);
this.autoSelected.TabIndex = 15;
this.autoSelected.Text = "Auto SELECTED";
this.autoSelected.UseSelectable = true;
this.autoSelected.Click += new System.EventHandler(this.autoSelected_Click);
// 
// loginAll
// 
this.loginAll.Location = new System.Drawing.Point(108, 42);
this.loginAll.Name = "loginAll";
this.loginAll.Size = new System.Drawing.Size(90, 41);
this.loginAll.TabIndex = 14;
this.loginAll.Text = "Login All";
this.loginAll.UseSelectable = true;
this.loginAll.Click += new System.EventHandler(this.loginAll_Click);
// 
// loadGmail
// 
this.loadGmail.Location = new System.Drawing.Point(310, 42);
this.loadGmail.Name = "loadGmail";
this.loadGmail.Size = new System.Drawing.Size(89, 41);
this.loadGmail.TabIndex = 13;
this.loadGmail.Text = "Load Gmail";
this.loadGmail.UseSelectable = true;
this.loadGmail.Visible = false;
this.loadGmail.Click += new System.EventHandler(this.loadGmail_Click);
// 
// metroTextBoxNameProfile
// 
this.metroTextBoxNameProfile.CustomButton.Image = null;
this.metroTextBoxNameProfile.CustomButton.Location = new System.Drawing.Point(163, 1);
this.metroTextBoxNameProfile.CustomButton.Name = "";
this.metroTextBoxNameProfile.CustomButton.Size = new System.Drawing.Size(21, 21);
this.metroTextBoxNameProfile.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
this.metroTextBoxNameProfile.CustomButton.TabIndex = 1;
this.metroTextBoxNameProfile.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
this.metroTextBoxNameProfile.CustomButton.UseSelectable = true;
this.metroTextBoxNameProfile.CustomButton.Visible = false;
this.metroTextBoxNameProfile.Lines = new string[0];
this.metroTextBoxNameProfile.Location = new System.Drawing.Point(79, 97);
this.metroTextBoxNameProfile.MaxLength = 32767;
this.metroTextBoxNameProfile.Name = "metroTextBoxNameProfile";
this.metroTextBoxNameProfile.PasswordChar = '\0';
this.metroTextBoxNameProfile.PromptText = "ví dụ : profile";
this.metroTextBoxNameProfile.ScrollBars = System.Windows.Forms.ScrollBars.None;
this.metroTextBoxNameProfile.SelectedText = "";
this.metroTextBoxNameProfile.SelectionLength = 0;
this.metroTextBoxNameProfile.SelectionStart = 0;
this.metroTextBoxNameProfile.ShortcutsEnabled = true;
this.metroTextBoxNameProfile.Size = new System.Drawing.Size(185, 23);
this.metroTextBoxNameProfile.TabIndex = 8;
this.metroTextBoxNameProfile.UseSelectable = true;
this.metroTextBoxNameProfile.Visible = false;
this.metroTextBoxNameProfile.WaterMark = "ví dụ : profile";
this.metroTextBoxNameProfile.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
this.metroTextBoxNameProfile.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
// 
// metroLabelNameProfile
// 
this.metroLabelNameProfile.AutoSize = true;
this.metroLabelNameProfile.Location = new System.Drawing.Point(3, 97);
this.metroLabelNameProfile.Name = "metroLabelNameProfile";
this.metroLabelNameProfile.Size = new System.Drawing.Size(70, 19);
this.metroLabelNameProfile.TabIndex = 7;
this.metroLabelNameProfile.Text = "Tên Profile";
this.metroLabelNameProfile.Visible = false;
// 
// metroButtonClearTable
// 
this.metroButtonClearTable.Location = new System.Drawing.Point(3, 530);
this.metroButtonClearTable.Name = "metroButtonClearTable";
this.metroButtonClearTable.Size = new System.Drawing.Size(416, 41);
this.metroButtonClearTable.TabIndex = 4;
this.metroButtonClearTable.Text = "Clear Table";
this.metroButtonClearTable.UseSelectable = true;
this.metroButtonClearTable.Click += new System.EventHandler(this.metroButtonClearTable_Click);
// 
// metroButtonCreateProfile
// 
this.metroButtonCreateProfile.Location = new System.Drawing.Point(0, 42);
this.metroButtonCreateProfile.Name = "metroButtonCreateProfile";
this.metroButtonCreateProfile.Size = new System.Drawing.Size(93, 41);
this.metroButtonCreateProfile.TabIndex = 3;
this.metroButtonCreateProfile.Text = "Create Profile";
this.metroButtonCreateProfile.UseSelectable = true;
this.metroButtonCreateProfile.Click += new System.EventHandler(this.metroButtonCreateProfile_Click);
// 
// metroButtonLoadProfile
// 
this.metroButtonLoadProfile.Location = new System.Drawing.Point(3, 3);
this.metroButtonLoadProfile.Name = "metroButtonLoadProfile";
this.metroButtonLoadProfile.Size = new System.Drawing.Size(406, 33);
this.metroButtonLoadProfile.TabIndex = 2;
this.metroButtonLoadProfile.Text = "Load Profile";
this.metroButtonLoadProfile.UseSelectable = true;
this.metroButtonLoadProfile.Click += new System.EventHandler(this.metroButtonLoadProfile_Click);
// 
// metroLabelKey
// 
this.metroLabelKey.AutoSize = true;
this.metroLabelKey.FontSize = MetroFramework.MetroLabelSize.Tall;
this.metroLabelKey.FontWeight = MetroFramework.MetroLabelWeight.Bold;
this.metroLabelKey.Location = new System.Drawing.Point(496, 16);
this.metroLabelKey.Name = "metroLabelKey";
this.metroLabelKey.Size = new System.Drawing.Size(54, 25);
this.metroLabelKey.TabIndex = 11;
this.metroLabelKey.Text = "Key :";
// 
// metroLabelThoihan
// 
this.metroLabelThoihan.AutoSize = true;
this.metroLabelThoihan.FontSize = MetroFramework.MetroLabelSize.Tall;
this.metroLabelThoihan.FontWeight = MetroFramework.MetroLabelWeight.Bold;
this.metroLabelThoihan.Location = new System.Drawing.Point(206, 16);
this.metroLabelThoihan.Name = "metroLabelThoihan";
this.metroLabelThoihan.Size = new System.Drawing.Size(97, 25);
this.metroLabelThoihan.TabIndex = 10;
this.metroLabelThoihan.Text = "Thời hạn :";
// 
// selectAll
// 
this.selectAll.Location = new System.Drawing.Point(830, 16);
this.selectAll.Name = "selectAll";
this.selectAll.Size = new System.Drawing.Size(99, 41);
this.selectAll.TabIndex = 22;
this.selectAll.Text = "Select All";
this.selectAll.UseSelectable = true;
this.selectAll.Click += new System.EventHandler(this.selectAll_Click);
// 
// metroLabel5
// 
this.metroLabel5.AutoSize = true;
this.metroLabel5.Location = new System.Drawing.Point(12, 459);
this.metroLabel5.Name = "metroLabel5";
this.metroLabel5.Size = new System.Drawing.Size(88, 19);
this.metroLabel5.TabIndex = 33;
this.metroLabel5.Text = "Giờ chạy nuôi";
// 
// nbUpDownTime
// 
this.nbUpDownTime.Location = new System.Drawing.Point(114, 458);
this.nbUpDownTime.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
this.nbUpDownTime.Name = "nbUpDownTime";
this.nbUpDownTime.Size = new System.Drawing.Size(47, 20);
this.nbUpDownTime.TabIndex = 34;
this.nbUpDownTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
// 
// btnFeedCalendar
// 
this.btnFeedCalendar.Location = new System.Drawing.Point(197, 447);
this.btnFeedCalendar.Name = "btnFeedCalendar";
this.btnFeedCalendar.Size = new System.Drawing.Size(202, 31);
this.btnFeedCalendar.TabIndex = 35;
this.btnFeedCalendar.Text = "Chạy nuôi theo lịch";
this.btnFeedCalendar.UseSelectable = true;
this.btnFeedCalendar.Click += new System.EventHandler(this.btnFeedCalendar_Click);
// 
// frmMain
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(1455, 660);
this.Controls.Add(this.selectAll);
this.Controls.Add(this.metroPanelCommand);
this.Controls.Add(this.dataGridView);
this.Controls.Add(this.metroLabelThoihan);
this.Controls.Add(this.metroLabelKey);
this.MaximizeBox = false;
this.Name = "frmMain";
this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
this.Text = "Profile Auto";
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
this.Load += new System.EventHandler(this.frmMain_Load);
((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
this.metroPanelCommand.ResumeLayout(false);
this.metroPanelCommand.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.upDownThreads)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.numberDelay)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.nbUpDownTime)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();

    }

    private System.Windows.Forms.DataGridViewButtonColumn run;
    private System.Windows.Forms.DataGridViewTextBoxColumn stt;
    private System.Windows.Forms.DataGridViewButtonColumn auto;
    private System.Windows.Forms.DataGridViewButtonColumn login_gmail;
    private System.Windows.Forms.DataGridViewTextBoxColumn nameprofile;
    private System.Windows.Forms.DataGridViewTextBoxColumn profile_path;
    private System.Windows.Forms.DataGridViewTextBoxColumn proxy;
    private System.Windows.Forms.DataGridViewTextBoxColumn status;
    private System.Windows.Forms.DataGridViewCheckBoxColumn selectProfile;
    private System.Windows.Forms.DataGridViewTextBoxColumn gmail;
    private MetroFramework.Controls.MetroPanel metroPanelCommand;
    private System.Windows.Forms.NumericUpDown upDownThreads;
    private MetroFramework.Controls.MetroLabel metroLabel4;
    private MetroFramework.Controls.MetroCheckBox ckbGgNews;
    private MetroFramework.Controls.MetroCheckBox ckbDrive;
    private MetroFramework.Controls.MetroCheckBox ckbGmail;
    private MetroFramework.Controls.MetroCheckBox ckbYoutube;
    private MetroFramework.Controls.MetroLabel metroLabel3;
    private MetroFramework.Controls.MetroCheckBox ckbNews;
    private MetroFramework.Controls.MetroCheckBox ckbAlert;
    private System.Windows.Forms.NumericUpDown numberDelay;
    private MetroFramework.Controls.MetroLabel metroLabel2;
    private MetroFramework.Controls.MetroRadioButton rdbtnKhang2;
    private MetroFramework.Controls.MetroRadioButton rdbtnKhang1;
    private MetroFramework.Controls.MetroLabel metroLabel1;
    private MetroFramework.Controls.MetroTextBox metroTextBoxNameProfile;
    private MetroFramework.Controls.MetroLabel metroLabelNameProfile;
    private MetroFramework.Controls.MetroLabel metroLabelKey;
    private MetroFramework.Controls.MetroLabel metroLabelThoihan;
    private MetroFramework.Controls.MetroLabel metroLabel5;
  }
}
