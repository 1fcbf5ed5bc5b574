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
			((Control)this).SuspendLayout();
			CaptionPanel dr = backgroundPanel;
			((Control)dr).Location = new Point(0, 0);
			((Control)dr).Margin = new Padding(0);
			((Control)dr).Name = "btn_menu_backgroun";
			((Control)dr).Size = new Size(200, 570);
			((Control)dr).TabIndex = 0;
			((Control)dr).Paint += BackgroundPanel_Paint;
			((Control)dr).MouseDown += BackgroundPanel_MouseDown;
			CaptionPanel dr2 = saveButton;
			((Control)dr2).Location = new Point(12, 510);
			((Control)dr2).Name = "btn_menu_save";
			((Control)dr2).Size = new Size(174, 46);
			((Control)dr2).TabIndex = 1;
			((Control)dr2).Text = "SỬ DỤNG";
			((ButtonBase)dr2).UseVisualStyleBackColor = false;
			((Control)dr2).Click += SaveButton_Click;
			CaptionPanel dr3 = closeButton;
			((Control)dr3).Location = new Point(46, 4);
			((Control)dr3).Name = "btn_menu_close";
			((Control)dr3).Size = new Size(34, 34);
			((Control)dr3).TabIndex = 8;
			((Control)dr3).Text = "Đ";
			((ButtonBase)dr3).UseVisualStyleBackColor = false;
			((Control)dr3).Click += (sender, e) => ExitApplication();
			serverComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			((ListControl)serverComboBox).FormattingEnabled = true;
			serverComboBox.Items.AddRange(new object[3] { "TP.HCM", "Hà Nội", "Đà Nẵng" });
			((Control)serverComboBox).Location = new Point(31, 75);
			((Control)serverComboBox).Name = "cbb_menu_server";
			((Control)serverComboBox).Size = new Size(126, 23);
			((Control)serverComboBox).TabIndex = 2;
			((Control)serverLabel).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			serverLabel.AutoSize = true;
			((Control)serverLabel).Location = new Point(31, 58);
			((Control)serverLabel).Name = "lbl_menu_max";
			((Control)serverLabel).Size = new Size(130, 17);
			((Control)serverLabel).TabIndex = 3;
			((Control)serverLabel).Text = "Server xử lý ảnh :";
			serverLabel.TextAlign = ContentAlignment.MiddleRight;
			((Control)qualityLabel).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			qualityLabel.AutoSize = true;
			((Control)qualityLabel).Location = new Point(31, 109);
			((Control)qualityLabel).Name = "lbl_menu_time";
			((Control)qualityLabel).Size = new Size(140, 17);
			((Control)qualityLabel).TabIndex = 7;
			((Control)qualityLabel).Text = "Chất lượng ảnh : ";
			qualityLabel.TextAlign = ContentAlignment.MiddleRight;
			((Control)alphaLabel).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			alphaLabel.AutoSize = true;
			((Control)alphaLabel).Location = new Point(31, 159);
			((Control)alphaLabel).Name = "lbl_menu_change2";
			((Control)alphaLabel).Size = new Size(67, 17);
			((Control)alphaLabel).TabIndex = 21;
			((Control)alphaLabel).Text = (string)jy.dhu().sysinidll(12).ToUpper();
			alphaLabel.TextAlign = ContentAlignment.MiddleRight;
			((Control)FitWidthRadio).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)FitWidthRadio).AutoSize = true;
			((Control)FitWidthRadio).Location = new Point(102, 159);
			((Control)FitWidthRadio).Margin = new Padding(2);
			((Control)FitWidthRadio).Name = "rb_menu_alpha";
			((Control)FitWidthRadio).Size = new Size(73, 21);
			((Control)FitWidthRadio).TabIndex = 19;
			FitWidthRadio.TabStop = true;
			((Control)FitWidthRadio).Text = (string)jy.dhu().sysinidll(13);
			((ButtonBase)FitWidthRadio).UseVisualStyleBackColor = true;
			((Control)FitHeightRadio).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			((Control)FitHeightRadio).AutoSize = true;
			((Control)FitHeightRadio).Location = new Point(((Control)FitWidthRadio).Width + 102, 159);
			((Control)FitHeightRadio).Margin = new Padding(2);
			((Control)FitHeightRadio).Name = "rb_menu_nonalpha";
			((Control)FitHeightRadio).Size = new Size(99, 21);
			((Control)FitHeightRadio).TabIndex = 20;
			FitHeightRadio.TabStop = true;
			((Control)FitHeightRadio).Text = (string)jy.dhu().sysinidll(14);
			((ButtonBase)FitHeightRadio).UseVisualStyleBackColor = true;
			((Control)ValueUpDown).BackColor = Color.White;
			((Control)ValueUpDown).Location = new Point(175, 106);
			((Control)ValueUpDown).Margin = new Padding(2);
			NumericUpDown obj = ValueUpDown;
			int[] obj2 = new int[4] { 25, 0, 0, 0 };
			obj.Increment = new decimal(obj2);
			((Control)ValueUpDown).Name = "num_menu_jpgquality";
			((Control)ValueUpDown).Size = new Size(49, 23);
			((Control)ValueUpDown).TabIndex = 22;
			ValueUpDown.TextAlign = HorizontalAlignment.Right;
			NumericUpDown obj3 = ValueUpDown;
			int[] obj4 = new int[4] { 1, 0, 0, 0 };
			obj3.Value = new decimal(obj4);
			((ContainerControl)this).AutoScaleDimensions = new SizeF(96f, 96f);
			((ContainerControl)this).AutoScaleMode = AutoScaleMode.Inherit;
			((Control)this).ClientSize = new Size(200, 570);
			((Form)this).ControlBox = false;
			((Control)this).Controls.Add(alphaLabel);
			((Control)this).Controls.Add(FitWidthRadio);
			((Control)this).Controls.Add(FitHeightRadio);
			((Control)this).Controls.Add(qualityLabel);
			((Control)this).Controls.Add(ValueUpDown);
			((Control)this).Controls.Add(serverLabel);
			((Control)this).Controls.Add(serverComboBox);
			((Control)this).Controls.Add(closeButton);
			((Control)this).Controls.Add(saveButton);
			((Control)this).Controls.Add(backgroundPanel);
			((ListControl)serverComboBox).DataSource = jy.tem;
			((ListControl)serverComboBox).DisplayMember = "Key";
			serverComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			((Form)this).FormBorderStyle = FormBorderStyle.None;
			((Control)this).Margin = new Padding(0);
			((Control)this).Name = "MenuForm";
			((Form)this).StartPosition = FormStartPosition.CenterScreen;
			((Control)this).Text = "B";
			((Form)this).TopMost = true;
			((Form)this).FormClosing += (sender, e) => HandleFormClosing();
			((Form)this).Load += Form_Load;
			((ISupportInitialize)ValueUpDown).EndInit();
			((Control)this).ResumeLayout(false);
			((Control)this).PerformLayout();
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
			DefaultValues.fieldimpl38 = Cursor.Position.X - ((Control)this).Location.X;
			DefaultValues.fieldimpl39 = Cursor.Position.Y - ((Control)this).Location.Y;
		}

		private void ExitApplication()
		{
			Application.Exit();
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			((Form)this).Close();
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
