/*
 * Shows five rows, each a caption and a value, spaced 26 pixels apart. Subclasses write the
 * captions through the protected labels, and the values change only through setValues.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// 五个带标题的值，标题由继承的控件设置。
	/// </summary>
	public class CaptionedValues : System.Windows.Forms.UserControl
	{
		protected Label label1;
		private Label lbl_value1;
		protected Label label2;
		private Label lbl_value2;
		protected Label label3;
		private Label lbl_value3;
		protected Label label4;
		private Label lbl_value4;
		protected Label label5;
		private Label lbl_value5;

		public CaptionedValues()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lbl_value1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lbl_value2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lbl_value3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lbl_value4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lbl_value5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 8);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// lbl_value1
			// 
			this.lbl_value1.AutoSize = true;
			this.lbl_value1.Location = new System.Drawing.Point(108, 8);
			this.lbl_value1.Name = "lbl_value1";
			this.lbl_value1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 34);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			// 
			// lbl_value2
			// 
			this.lbl_value2.AutoSize = true;
			this.lbl_value2.Location = new System.Drawing.Point(108, 34);
			this.lbl_value2.Name = "lbl_value2";
			this.lbl_value2.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 60);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			// 
			// lbl_value3
			// 
			this.lbl_value3.AutoSize = true;
			this.lbl_value3.Location = new System.Drawing.Point(108, 60);
			this.lbl_value3.Name = "lbl_value3";
			this.lbl_value3.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 86);
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			// 
			// lbl_value4
			// 
			this.lbl_value4.AutoSize = true;
			this.lbl_value4.Location = new System.Drawing.Point(108, 86);
			this.lbl_value4.Name = "lbl_value4";
			this.lbl_value4.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 112);
			this.label5.Name = "label5";
			this.label5.TabIndex = 8;
			// 
			// lbl_value5
			// 
			this.lbl_value5.AutoSize = true;
			this.lbl_value5.Location = new System.Drawing.Point(108, 112);
			this.lbl_value5.Name = "lbl_value5";
			this.lbl_value5.TabIndex = 9;
			// 
			// CaptionedValues
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_value1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbl_value2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbl_value3);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lbl_value4);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lbl_value5);
			this.Controls.Add(this.label5);
			this.Name = "CaptionedValues";
			this.Size = new System.Drawing.Size(164, 164);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The five arguments fill rows one to five in order, and the value labels sit at x 108.
		/// </summary>
		protected void setValues(string str1, string str2, string str3, string str4, string str5)
		{
			lbl_value1.Text = str1;
			lbl_value2.Text = str2;
			lbl_value3.Text = str3;
			lbl_value4.Text = str4;
			lbl_value5.Text = str5;
		}
	}
}
