using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;

namespace TP_L
{
	//****************************************************
	//　画像処理パラメータ設定　画像処理へ
	//****************************************************
	public class ImageProcessSetForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox aveCheckBox;
		private System.Windows.Forms.NumericUpDown aveUpDown;
		private System.Windows.Forms.Button setButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.CheckBox smoothCheckBox;
		private System.Windows.Forms.CheckBox medianCheckBox;
		private System.Windows.Forms.CheckBox rotUpDownCheckBox;
		private System.Windows.Forms.CheckBox rotRightLeftCheckBox;
		private System.Windows.Forms.GroupBox rotGroupBox;
		private System.Windows.Forms.GroupBox imageProcessGroupBox;
		private System.Windows.Forms.CheckBox chk_transFlag;

		private ArrayList sensorList;
		public MainForm mainForm;
		public ArrayList SensorList
		{
			get { return sensorList; }
			set { this.sensorList = value; }
		}
	
		public ImageProcessSetForm()
		{
			//
			// Windows Form Designer support (windows)
			//
			InitializeComponent();

			stringSetMethod();	// ver1.2.0 for multi language			
		}

// ver1.2.0 for multi lnaguage from here +++++++++++++++++++++
		private void stringSetMethod()
		{
			this.Icon = global::TP_L.Properties.Resources.IRIcon;
			
			this.Text = StringClass.IMAGEPROCESSFORM;

			this.imageProcessGroupBox.Text = StringClass.IMAGEPROCESSGROUP;
			this.aveCheckBox.Text = StringClass.MOVINGAVERAGE;
			this.smoothCheckBox.Text = StringClass.SMOOTH;
			this.medianCheckBox.Text = StringClass.MEDIAN;
			this.rotGroupBox.Text = StringClass.ROTGROUP;
			this.rotUpDownCheckBox.Text = StringClass.UPDOWN;
			this.rotRightLeftCheckBox.Text = StringClass.LEFTRIGHT;
			this.setButton.Text = StringClass.IMAGEFORMSETBUTTON;
			this.cancelButton.Text = StringClass.IMAGEFORMCANCELBUTTON;
			this.chk_transFlag.Text = StringClass.TRANSFLAG;
		}
// ver1.2.0 for multi language to here ++++++++++++++++++++++

		private void imageProcessSetFormInitialize()
		{
			//ver1.2.1
			this.aveCheckBox.Checked = ((SensorDataClass)sensorList[0]).FrameAveFlag;
			this.aveUpDown.Value = ((SensorDataClass)sensorList[0]).AverageCount;
			this.smoothCheckBox.Checked = ((SensorDataClass)sensorList[0]).SmoothFlag;
			this.medianCheckBox.Checked = ((SensorDataClass)sensorList[0]).MedianFlag;

			//ver1.2.1
			switch(((SensorDataClass)sensorList[0]).RotNo)
			{
				case 0:
					this.rotUpDownCheckBox.Checked = false;
					this.rotRightLeftCheckBox.Checked = false;
					break;
				case 1:
					this.rotUpDownCheckBox.Checked = true;
					this.rotRightLeftCheckBox.Checked = false;
					break;
				case 2:
					this.rotUpDownCheckBox.Checked = false;
					this.rotRightLeftCheckBox.Checked = true;
					break;
				case 3:
					this.rotUpDownCheckBox.Checked = true;
					this.rotRightLeftCheckBox.Checked = true;
					break;
			}
			this.chk_transFlag.Checked = ((SensorDataClass)sensorList[0]).TransFlag;

		}

		private void aveCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			//ver1.2.1
			if(this.aveCheckBox.Checked == true)
			{
				aveUpDown.Enabled = true;
			}
			else
			{
				aveUpDown.Enabled = false;
			}
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void setButton_Click(object sender, System.EventArgs e)
		{
			//ver1.2.4 all test
		
			//ver13 timeAveFlag
			if(aveCheckBox.Checked == true)
			{
				for(int i=0;i<sensorList.Count;i++)
				{
					SensorDataClass sensor = (SensorDataClass)sensorList[i];
					for(int k=0; k<sensor.SensorTempData.GetLength(2); k++)
					{
						for(int j=0; j<sensor.SensorTempData.GetLength(1); j++)
						{
							for(int p=0; p<sensor.SensorTempData.GetLength(0); p++)
							{
								sensor.SensorTempData[p,j,k] = 	sensor.SensorTempData[p,j,0];
							}
						}
					}
					sensor.FrameAveFlag = true;
					sensor.AverageCount = (int)aveUpDown.Value;
				}					
			}
			else
			{
				for(int j=0;j<sensorList.Count;j++)
				{
					((SensorDataClass)sensorList[j]).FrameAveFlag = false;
					((SensorDataClass)sensorList[j]).AverageCount = 2;
				}
			}

			//ver1.2.7
			if(smoothCheckBox.Checked == true)
			{
				for(int i=0;i<sensorList.Count;i++)
				{
					((SensorDataClass)sensorList[i]).SmoothFlag = true;
				}
			}
			else
			{
				for(int j=0;j<sensorList.Count;j++)
				{
					((SensorDataClass)sensorList[j]).SmoothFlag = false;
				}
			}
			//ver13 mediaianflag

			if(medianCheckBox.Checked == true)
			{
				for(int i=0;i<sensorList.Count;i++)
				{
					((SensorDataClass)sensorList[i]).MedianFlag = true;
				}
			}
			else
			{
				for(int j=0;j<sensorList.Count;j++)
				{
					((SensorDataClass)sensorList[j]).MedianFlag = false;
				}
			}
			//ver13 set rotNo
			if(rotUpDownCheckBox.Checked == true)
			{
				for(int i=0;i<sensorList.Count;i++)
				{
					((SensorDataClass)sensorList[i]).RotNo = 1;
				}
			}
			if(rotRightLeftCheckBox.Checked == true)
			{
				for(int i=0;i<sensorList.Count;i++)
				{
					((SensorDataClass)sensorList[i]).RotNo = 2;
				}
			}
			if((rotUpDownCheckBox.Checked == true) & (rotRightLeftCheckBox.Checked == true))
			{
				for(int i=0;i<sensorList.Count;i++)
				{
					((SensorDataClass)sensorList[i]).RotNo = 3;
				}
			}
			if((rotUpDownCheckBox.Checked == false) & (rotRightLeftCheckBox.Checked == false))
			{
				for(int i=0;i<sensorList.Count;i++)
				{
					((SensorDataClass)sensorList[i]).RotNo = 0;
				}
			}

			if(chk_transFlag.Checked == true)
			{
				for(int i=0;i<sensorList.Count;i++)
				{
					((SensorDataClass)sensorList[i]).TransFlag = true;
				}
				mainForm.transFlag = true;
			}
			else
			{
				for(int i=0;i<sensorList.Count;i++)
				{
					((SensorDataClass)sensorList[i]).TransFlag = false;
				}
				mainForm.transFlag = false;
			}

			this.Close();
		}

		private void ImageProcessSetForm_Load(object sender, System.EventArgs e)
		{
			this.imageProcessSetFormInitialize();
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageProcessSetForm));
			this.aveCheckBox = new System.Windows.Forms.CheckBox();
			this.aveUpDown = new System.Windows.Forms.NumericUpDown();
			this.setButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.smoothCheckBox = new System.Windows.Forms.CheckBox();
			this.medianCheckBox = new System.Windows.Forms.CheckBox();
			this.rotUpDownCheckBox = new System.Windows.Forms.CheckBox();
			this.rotRightLeftCheckBox = new System.Windows.Forms.CheckBox();
			this.rotGroupBox = new System.Windows.Forms.GroupBox();
			this.imageProcessGroupBox = new System.Windows.Forms.GroupBox();
			this.chk_transFlag = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.aveUpDown)).BeginInit();
			this.rotGroupBox.SuspendLayout();
			this.imageProcessGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// aveCheckBox
			// 
			this.aveCheckBox.AutoSize = true;
			this.aveCheckBox.Location = new System.Drawing.Point(17, 27);
			this.aveCheckBox.Name = "aveCheckBox";
			this.aveCheckBox.Size = new System.Drawing.Size(84, 16);
			this.aveCheckBox.TabIndex = 0;
			this.aveCheckBox.Text = "画面平均化";
			this.aveCheckBox.UseVisualStyleBackColor = true;
			this.aveCheckBox.CheckedChanged += new System.EventHandler(this.aveCheckBox_CheckedChanged);
			// 
			// aveUpDown
			// 
			this.aveUpDown.Enabled = false;
			this.aveUpDown.Location = new System.Drawing.Point(133, 24);
			this.aveUpDown.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.aveUpDown.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.aveUpDown.Name = "aveUpDown";
			this.aveUpDown.Size = new System.Drawing.Size(48, 19);
			this.aveUpDown.TabIndex = 1;
			this.aveUpDown.Value = new decimal(new int[] {
			2,
			0,
			0,
			0});
			// 
			// setButton
			// 
			this.setButton.Location = new System.Drawing.Point(12, 221);
			this.setButton.Name = "setButton";
			this.setButton.Size = new System.Drawing.Size(89, 30);
			this.setButton.TabIndex = 2;
			this.setButton.Text = "適用";
			this.setButton.UseVisualStyleBackColor = true;
			this.setButton.Click += new System.EventHandler(this.setButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(117, 221);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(89, 30);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// smoothCheckBox
			// 
			this.smoothCheckBox.AutoSize = true;
			this.smoothCheckBox.Location = new System.Drawing.Point(17, 49);
			this.smoothCheckBox.Name = "smoothCheckBox";
			this.smoothCheckBox.Size = new System.Drawing.Size(84, 16);
			this.smoothCheckBox.TabIndex = 4;
			this.smoothCheckBox.Text = "空間平滑化";
			this.smoothCheckBox.UseVisualStyleBackColor = true;
			// 
			// medianCheckBox
			// 
			this.medianCheckBox.AutoSize = true;
			this.medianCheckBox.Location = new System.Drawing.Point(17, 71);
			this.medianCheckBox.Name = "medianCheckBox";
			this.medianCheckBox.Size = new System.Drawing.Size(100, 16);
			this.medianCheckBox.TabIndex = 5;
			this.medianCheckBox.Text = "メディアンフィルタ";
			this.medianCheckBox.UseVisualStyleBackColor = true;
			// 
			// rotUpDownCheckBox
			// 
			this.rotUpDownCheckBox.AutoSize = true;
			this.rotUpDownCheckBox.Location = new System.Drawing.Point(17, 19);
			this.rotUpDownCheckBox.Name = "rotUpDownCheckBox";
			this.rotUpDownCheckBox.Size = new System.Drawing.Size(72, 16);
			this.rotUpDownCheckBox.TabIndex = 6;
			this.rotUpDownCheckBox.Text = "上下反転";
			this.rotUpDownCheckBox.UseVisualStyleBackColor = true;
			// 
			// rotRightLeftCheckBox
			// 
			this.rotRightLeftCheckBox.AutoSize = true;
			this.rotRightLeftCheckBox.Location = new System.Drawing.Point(17, 41);
			this.rotRightLeftCheckBox.Name = "rotRightLeftCheckBox";
			this.rotRightLeftCheckBox.Size = new System.Drawing.Size(72, 16);
			this.rotRightLeftCheckBox.TabIndex = 7;
			this.rotRightLeftCheckBox.Text = "左右反転";
			this.rotRightLeftCheckBox.UseVisualStyleBackColor = true;
			// 
			// rotGroupBox
			// 
			this.rotGroupBox.Controls.Add(this.rotRightLeftCheckBox);
			this.rotGroupBox.Controls.Add(this.rotUpDownCheckBox);
			this.rotGroupBox.Location = new System.Drawing.Point(12, 149);
			this.rotGroupBox.Name = "rotGroupBox";
			this.rotGroupBox.Size = new System.Drawing.Size(194, 66);
			this.rotGroupBox.TabIndex = 8;
			this.rotGroupBox.TabStop = false;
			this.rotGroupBox.Text = "回転";
			// 
			// imageProcessGroupBox
			// 
			this.imageProcessGroupBox.Controls.Add(this.chk_transFlag);
			this.imageProcessGroupBox.Controls.Add(this.medianCheckBox);
			this.imageProcessGroupBox.Controls.Add(this.smoothCheckBox);
			this.imageProcessGroupBox.Controls.Add(this.aveUpDown);
			this.imageProcessGroupBox.Controls.Add(this.aveCheckBox);
			this.imageProcessGroupBox.Location = new System.Drawing.Point(12, 12);
			this.imageProcessGroupBox.Name = "imageProcessGroupBox";
			this.imageProcessGroupBox.Size = new System.Drawing.Size(194, 131);
			this.imageProcessGroupBox.TabIndex = 9;
			this.imageProcessGroupBox.TabStop = false;
			this.imageProcessGroupBox.Text = "画像処理";
			// 
			// chk_transFlag
			// 
			this.chk_transFlag.AutoSize = true;
			this.chk_transFlag.Location = new System.Drawing.Point(17, 93);
			this.chk_transFlag.Name = "chk_transFlag";
			this.chk_transFlag.Size = new System.Drawing.Size(60, 16);
			this.chk_transFlag.TabIndex = 7;
			this.chk_transFlag.Text = "透明化";
			this.chk_transFlag.UseVisualStyleBackColor = true;
			// 
			// ImageProcessSetForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(216, 261);
			this.Controls.Add(this.imageProcessGroupBox);
			this.Controls.Add(this.rotGroupBox);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.setButton);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(232, 300);
			this.MinimizeBox = false;
			this.Name = "ImageProcessSetForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "imageProcessSetForm";
			this.Load += new System.EventHandler(this.ImageProcessSetForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.aveUpDown)).EndInit();
			this.rotGroupBox.ResumeLayout(false);
			this.rotGroupBox.PerformLayout();
			this.imageProcessGroupBox.ResumeLayout(false);
			this.imageProcessGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
