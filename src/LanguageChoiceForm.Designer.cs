using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace TP_L {
	public class LanguageChoiceForm: System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox langGroupBox;
		private System.Windows.Forms.ComboBox langComboBox;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button applyButton;
		private System.Windows.Forms.Button OKbutton;

        public LanguageChoiceForm()
        {
		InitializeComponent();
		InitializeLanguageChoiceForm();
	}

	//******************************************************
        private void InitializeLanguageChoiceForm()
        {
		StringSetMethod();
		setComboBoxAdd();	//ver1.2.2
	}

//ver1.2.2 ++++++++++++++++++++++
		public void setComboBoxAdd()
		{
			//ver1.2.0
			this.langComboBox.Items.Clear();
			this.langComboBox.Items.Add(CultureInfo.GetCultureInfo(1041).DisplayName);	//日本語
			this.langComboBox.Items.Add(CultureInfo.GetCultureInfo(2057).DisplayName);	//英語（イギリス）
			this.langComboBox.Items.Add(CultureInfo.GetCultureInfo(1033).DisplayName);	//英語（アメリカ）
			this.langComboBox.Items.Add(CultureInfo.GetCultureInfo(1031).DisplayName);	//ドイツ語（ドイツ）
			this.langComboBox.Items.Add(CultureInfo.GetCultureInfo(1040).DisplayName);	//イタリア語（イタリア）
			this.langComboBox.Items.Add(CultureInfo.GetCultureInfo(1042).DisplayName);	//朝鮮語（韓国）
			this.langComboBox.Items.Add(CultureInfo.GetCultureInfo(2052).DisplayName);	//中国語（中華人民共和国）
		}
//ver1.2.2 ++++++++++++++++++++++

		private void StringSetMethod()
		{
			this.Text = StringClass.LANGUAGECHOICECAPTION;
			this.langGroupBox.Text = StringClass.LANGUAGECHOICEGROUPBOX;
			this.OKbutton.Text = StringClass.LANGUAGECHOICEOKBUTTON;
			this.applyButton.Text = StringClass.LANGUAGECHOICESETBUTTON;
			this.cancelButton.Text = StringClass.LANGUAGECHOICECANCELBUTTON;
		}

//******************************************************
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

//******************************************************
		private void applyButton_Click(object sender, System.EventArgs e)
		{
			Properties.Settings.Default.langSelect = this.langComboBox.SelectedIndex;
			Properties.Settings.Default.Save();
			StringClass.setStringClass(langComboBox.SelectedIndex);
		}

//******************************************************
		private void OKbutton_Click(object sender, System.EventArgs e)
		{
			Properties.Settings.Default.langSelect = this.langComboBox.SelectedIndex;
			Properties.Settings.Default.Save();
			StringClass.setStringClass(langComboBox.SelectedIndex);

			this.Close();

		}

//ver1.2.2 ++++++++++++++++++++++
		private void LanguageChoiceForm_Shown(object sender, System.EventArgs e)
		{
			this.langComboBox.SelectedIndex = Properties.Settings.Default.langSelect;
			langComboBox.Focus();	//ver1.2.5
		}
//ver1.2.2 ++++++++++++++++++++++

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageChoiceForm));
			this.langGroupBox = new System.Windows.Forms.GroupBox();
			this.langComboBox = new System.Windows.Forms.ComboBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.applyButton = new System.Windows.Forms.Button();
			this.OKbutton = new System.Windows.Forms.Button();
			this.langGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// langGroupBox
			// 
			this.langGroupBox.Controls.Add(this.langComboBox);
			this.langGroupBox.Location = new System.Drawing.Point(29, 12);
			this.langGroupBox.Name = "langGroupBox";
			this.langGroupBox.Size = new System.Drawing.Size(222, 49);
			this.langGroupBox.TabIndex = 27;
			this.langGroupBox.TabStop = false;
			this.langGroupBox.Text = "groupBox1";
			// 
			// langComboBox
			// 
			this.langComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.langComboBox.DropDownWidth = 250;
			this.langComboBox.FormattingEnabled = true;
			this.langComboBox.Location = new System.Drawing.Point(17, 18);
			this.langComboBox.MaxDropDownItems = 10;
			this.langComboBox.Name = "langComboBox";
			this.langComboBox.Size = new System.Drawing.Size(188, 20);
			this.langComboBox.TabIndex = 0;
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(181, 72);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(70, 32);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "button2";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// applyButton
			// 
			this.applyButton.Location = new System.Drawing.Point(105, 72);
			this.applyButton.Name = "applyButton";
			this.applyButton.Size = new System.Drawing.Size(70, 32);
			this.applyButton.TabIndex = 2;
			this.applyButton.Text = "button1";
			this.applyButton.UseVisualStyleBackColor = true;
			this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
			// 
			// OKbutton
			// 
			this.OKbutton.Location = new System.Drawing.Point(29, 72);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(70, 32);
			this.OKbutton.TabIndex = 1;
			this.OKbutton.Text = "button1";
			this.OKbutton.UseVisualStyleBackColor = true;
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// LanguageChoiceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(272, 116);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.applyButton);
			this.Controls.Add(this.langGroupBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(280, 150);
			this.Name = "LanguageChoiceForm";
			this.Text = "LanguageChoice";
			this.Shown += new System.EventHandler(this.LanguageChoiceForm_Shown);
			this.langGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
