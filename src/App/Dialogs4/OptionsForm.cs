/*
 * Builds a borderless, always-on-top options window with a server drop-down, a quality number box
 * and two radio buttons whose text comes from TextTable. The constructor lays out the controls,
 * then selects a server. The background panel records drag offsets, Save closes only this window,
 * and the close button ends the whole application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Captions;

namespace App.Dialogs4
{
	public class OptionsForm : Form
	{
		private IContainer components;

		private CaptionPanel backgroundPanel;

		private CaptionPanel saveButton;

		private CaptionPanel closeButton;

		private ComboBox serverComboBox;

		private Label serverLabel;

		private Label qualityLabel;

		private Label alphaLabel;

		public RadioButton FitWidthRadio;

		public RadioButton FitHeightRadio;

		public NumericUpDown ValueUpDown;

		public OptionsForm()
		{
			InitializeComponent();
			// This must run after InitializeComponent, because the data source is bound there.
			serverComboBox.SelectedIndex = GetLayoutMode();
		}

		private void InitializeComponent()
		{
			components = new Container();
			backgroundPanel = new CaptionPanel();
			saveButton = new CaptionPanel();
			closeButton = new CaptionPanel();
			serverComboBox = new ComboBox();
			serverLabel = new Label();
			qualityLabel = new Label();
			alphaLabel = new Label();
			FitWidthRadio = new RadioButton();
			FitHeightRadio = new RadioButton();
			ValueUpDown = new NumericUpDown();
			((ISupportInitialize)ValueUpDown).BeginInit();
			SuspendLayout();
			backgroundPanel.Location = new Point(0, 0);
			backgroundPanel.Margin = new Padding(0);
			backgroundPanel.Name = "btn_menu_backgroun";
			backgroundPanel.Size = new Size(200, 570);
			backgroundPanel.TabIndex = 0;
			backgroundPanel.Paint += BackgroundPanel_Paint;
			backgroundPanel.MouseDown += BackgroundPanel_MouseDown;
			saveButton.Location = new Point(12, 510);
			saveButton.Name = "btn_menu_save";
			saveButton.Size = new Size(174, 46);
			saveButton.TabIndex = 1;
			saveButton.Text = "SỬ DỤNG";
			saveButton.UseVisualStyleBackColor = false;
			saveButton.Click += SaveButton_Click;
			closeButton.Location = new Point(46, 4);
			closeButton.Name = "btn_menu_close";
			closeButton.Size = new Size(34, 34);
			closeButton.TabIndex = 8;
			closeButton.Text = "Đ";
			closeButton.UseVisualStyleBackColor = false;
			closeButton.Click += (sender, e) => ExitApplication();
			serverComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			serverComboBox.FormattingEnabled = true;
			serverComboBox.Items.AddRange(new object[3] { "TP.HCM", "Hà Nội", "Đà Nẵng" });
			serverComboBox.Location = new Point(31, 75);
			serverComboBox.Name = "cbb_menu_server";
			serverComboBox.Size = new Size(126, 23);
			serverComboBox.TabIndex = 2;
			serverLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			serverLabel.AutoSize = true;
			serverLabel.Location = new Point(31, 58);
			serverLabel.Name = "lbl_menu_max";
			serverLabel.Size = new Size(130, 17);
			serverLabel.TabIndex = 3;
			serverLabel.Text = "Server xử lý ảnh :";
			serverLabel.TextAlign = ContentAlignment.MiddleRight;
			qualityLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			qualityLabel.AutoSize = true;
			qualityLabel.Location = new Point(31, 109);
			qualityLabel.Name = "lbl_menu_time";
			qualityLabel.Size = new Size(140, 17);
			qualityLabel.TabIndex = 7;
			qualityLabel.Text = "Chất lượng ảnh : ";
			qualityLabel.TextAlign = ContentAlignment.MiddleRight;
			alphaLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			alphaLabel.AutoSize = true;
			alphaLabel.Location = new Point(31, 159);
			alphaLabel.Name = "lbl_menu_change2";
			alphaLabel.Size = new Size(67, 17);
			alphaLabel.TabIndex = 21;
			alphaLabel.Text = TextTable.GetInstance().GetText(12).ToUpper();
			alphaLabel.TextAlign = ContentAlignment.MiddleRight;
			FitWidthRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			FitWidthRadio.AutoSize = true;
			FitWidthRadio.Location = new Point(102, 159);
			FitWidthRadio.Margin = new Padding(2);
			FitWidthRadio.Name = "rb_menu_alpha";
			FitWidthRadio.Size = new Size(73, 21);
			FitWidthRadio.TabIndex = 19;
			FitWidthRadio.TabStop = true;
			FitWidthRadio.Text = TextTable.GetInstance().GetText(13);
			FitWidthRadio.UseVisualStyleBackColor = true;
			FitHeightRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			FitHeightRadio.AutoSize = true;
			FitHeightRadio.Location = new Point(FitWidthRadio.Width + 102, 159);
			FitHeightRadio.Margin = new Padding(2);
			FitHeightRadio.Name = "rb_menu_nonalpha";
			FitHeightRadio.Size = new Size(99, 21);
			FitHeightRadio.TabIndex = 20;
			FitHeightRadio.TabStop = true;
			FitHeightRadio.Text = TextTable.GetInstance().GetText(14);
			FitHeightRadio.UseVisualStyleBackColor = true;
			ValueUpDown.BackColor = Color.White;
			ValueUpDown.Location = new Point(175, 106);
			ValueUpDown.Margin = new Padding(2);
			ValueUpDown.Increment = new decimal(new int[4] { 25, 0, 0, 0 });
			ValueUpDown.Name = "num_menu_jpgquality";
			ValueUpDown.Size = new Size(49, 23);
			ValueUpDown.TabIndex = 22;
			ValueUpDown.TextAlign = HorizontalAlignment.Right;
			ValueUpDown.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Inherit;
			((Control)this).ClientSize = new Size(200, 570);
			ControlBox = false;
			Controls.Add(alphaLabel);
			Controls.Add(FitWidthRadio);
			Controls.Add(FitHeightRadio);
			Controls.Add(qualityLabel);
			Controls.Add(ValueUpDown);
			Controls.Add(serverLabel);
			Controls.Add(serverComboBox);
			Controls.Add(closeButton);
			Controls.Add(saveButton);
			Controls.Add(backgroundPanel);
			serverComboBox.DataSource = TextTable.Servers;
			serverComboBox.DisplayMember = "Key";
			serverComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			FormBorderStyle = FormBorderStyle.None;
			Margin = new Padding(0);
			Name = "MenuForm";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "B";
			TopMost = true;
			FormClosing += (sender, e) => HandleFormClosing();
			Load += Form_Load;
			((ISupportInitialize)ValueUpDown).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		public int GetLayoutMode()
		{
			return 0;
		}

		private void Form_Load(object sender, EventArgs e)
		{
		}

		private void BackgroundPanel_Paint(object sender, PaintEventArgs e)
		{
		}

		private void BackgroundPanel_MouseDown(object sender, EventArgs e)
		{
			// Example: a cursor at (500, 300) over a form at (450, 280) stores offsets of 50 and
			// 20.
			DefaultValues.DragOffsetX = Cursor.Position.X - Location.X;
			DefaultValues.DragOffsetY = Cursor.Position.Y - Location.Y;
		}

		private void ExitApplication()
		{
			Application.Exit();
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void HandleFormClosing()
		{
		}
	}
}
