using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxMiteDor;


namespace Test_CS
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox DV_NAME;
		private System.Windows.Forms.TextBox ADDR_NAME;
		private System.Windows.Forms.TextBox DATA_COUNT;
		private System.Windows.Forms.Button READ_WORD;
		private System.Windows.Forms.Button WRITE_WORDS;
		private System.Windows.Forms.Button READ_BITS;
		private System.Windows.Forms.Button WRITE_BITS;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button COM_START;
		private System.Windows.Forms.Button COM_STOP;
		private System.Windows.Forms.Button SIMUL_ENABLE;
		private System.Windows.Forms.Button SIMUL_DISABLE;
		private System.Windows.Forms.Label COMM_TEXT;
		private System.Windows.Forms.Label SIMUL_TEXT;
		private System.Windows.Forms.Button GET_COMM;
		private System.Windows.Forms.Button GET_SIMUL;
		private System.Windows.Forms.TextBox WRITE_VALUE;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label READ_TEXT;

		public Form1.MyOCX ole;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.DV_NAME = new System.Windows.Forms.TextBox();
			this.ADDR_NAME = new System.Windows.Forms.TextBox();
			this.DATA_COUNT = new System.Windows.Forms.TextBox();
			this.READ_WORD = new System.Windows.Forms.Button();
			this.WRITE_WORDS = new System.Windows.Forms.Button();
			this.READ_BITS = new System.Windows.Forms.Button();
			this.WRITE_BITS = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.COM_START = new System.Windows.Forms.Button();
			this.COM_STOP = new System.Windows.Forms.Button();
			this.SIMUL_ENABLE = new System.Windows.Forms.Button();
			this.SIMUL_DISABLE = new System.Windows.Forms.Button();
			this.COMM_TEXT = new System.Windows.Forms.Label();
			this.SIMUL_TEXT = new System.Windows.Forms.Label();
			this.GET_COMM = new System.Windows.Forms.Button();
			this.GET_SIMUL = new System.Windows.Forms.Button();
			this.WRITE_VALUE = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.READ_TEXT = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// DV_NAME
			//
			this.DV_NAME.Location = new System.Drawing.Point(99, 110);
			this.DV_NAME.Name = "DV_NAME";
			this.DV_NAME.Size = new System.Drawing.Size(117, 21);
			this.DV_NAME.TabIndex = 0;
			this.DV_NAME.Text = "DV0";
			//
			// ADDR_NAME
			//
			this.ADDR_NAME.Location = new System.Drawing.Point(99, 137);
			this.ADDR_NAME.Name = "ADDR_NAME";
			this.ADDR_NAME.Size = new System.Drawing.Size(179, 21);
			this.ADDR_NAME.TabIndex = 0;
			this.ADDR_NAME.Text = "%MW0";
			//
			// DATA_COUNT
			//
			this.DATA_COUNT.Location = new System.Drawing.Point(99, 164);
			this.DATA_COUNT.Name = "DATA_COUNT";
			this.DATA_COUNT.Size = new System.Drawing.Size(179, 21);
			this.DATA_COUNT.TabIndex = 0;
			this.DATA_COUNT.Tag = "";
			this.DATA_COUNT.Text = "8";
			//
			// READ_WORD
			//
			this.READ_WORD.Location = new System.Drawing.Point(12, 235);
			this.READ_WORD.Name = "READ_WORD";
			this.READ_WORD.Size = new System.Drawing.Size(133, 36);
			this.READ_WORD.TabIndex = 1;
			this.READ_WORD.Text = "Read words";
			this.READ_WORD.UseVisualStyleBackColor = true;
			this.READ_WORD.Click += new System.EventHandler(this.READ_WORD_Click);
			//
			// WRITE_WORDS
			//
			this.WRITE_WORDS.Location = new System.Drawing.Point(10, 277);
			this.WRITE_WORDS.Name = "WRITE_WORDS";
			this.WRITE_WORDS.Size = new System.Drawing.Size(135, 36);
			this.WRITE_WORDS.TabIndex = 1;
			this.WRITE_WORDS.Text = "Write words";
			this.WRITE_WORDS.UseVisualStyleBackColor = true;
			this.WRITE_WORDS.Click += new System.EventHandler(this.WRITE_WORDS_Click);
			//
			// READ_BITS
			//
			this.READ_BITS.Location = new System.Drawing.Point(153, 235);
			this.READ_BITS.Name = "READ_BITS";
			this.READ_BITS.Size = new System.Drawing.Size(133, 36);
			this.READ_BITS.TabIndex = 1;
			this.READ_BITS.Text = "Read bits";
			this.READ_BITS.UseVisualStyleBackColor = true;
			this.READ_BITS.Click += new System.EventHandler(this.READ_BITS_Click);
			//
			// WRITE_BITS
			//
			this.WRITE_BITS.Location = new System.Drawing.Point(151, 277);
			this.WRITE_BITS.Name = "WRITE_BITS";
			this.WRITE_BITS.Size = new System.Drawing.Size(135, 36);
			this.WRITE_BITS.TabIndex = 1;
			this.WRITE_BITS.Text = "Write bits";
			this.WRITE_BITS.UseVisualStyleBackColor = true;
			this.WRITE_BITS.Click += new System.EventHandler(this.WRITE_BITS_Click);
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 113);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "Device Name";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 140);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "Address";
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 167);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(78, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "Data Counter";
			//
			// COM_START
			//
			this.COM_START.Location = new System.Drawing.Point(10, 51);
			this.COM_START.Name = "COM_START";
			this.COM_START.Size = new System.Drawing.Size(65, 45);
			this.COM_START.TabIndex = 3;
			this.COM_START.Text = "Comm Start";
			this.COM_START.UseVisualStyleBackColor = true;
			this.COM_START.Click += new System.EventHandler(this.COM_START_Click);
			//
			// COM_STOP
			//
			this.COM_STOP.Location = new System.Drawing.Point(81, 51);
			this.COM_STOP.Name = "COM_STOP";
			this.COM_STOP.Size = new System.Drawing.Size(58, 45);
			this.COM_STOP.TabIndex = 3;
			this.COM_STOP.Text = "Comm Stop";
			this.COM_STOP.UseVisualStyleBackColor = true;
			this.COM_STOP.Click += new System.EventHandler(this.COM_STOP_Click);
			//
			// SIMUL_ENABLE
			//
			this.SIMUL_ENABLE.Location = new System.Drawing.Point(145, 51);
			this.SIMUL_ENABLE.Name = "SIMUL_ENABLE";
			this.SIMUL_ENABLE.Size = new System.Drawing.Size(62, 45);
			this.SIMUL_ENABLE.TabIndex = 3;
			this.SIMUL_ENABLE.Text = "Simulate Enable";
			this.SIMUL_ENABLE.UseVisualStyleBackColor = true;
			this.SIMUL_ENABLE.Click += new System.EventHandler(this.SIMUL_ENABLE_Click);
			//
			// SIMUL_DISABLE
			//
			this.SIMUL_DISABLE.Location = new System.Drawing.Point(213, 51);
			this.SIMUL_DISABLE.Name = "SIMUL_DISABLE";
			this.SIMUL_DISABLE.Size = new System.Drawing.Size(63, 45);
			this.SIMUL_DISABLE.TabIndex = 3;
			this.SIMUL_DISABLE.Text = "Simulate Disable";
			this.SIMUL_DISABLE.UseVisualStyleBackColor = true;
			this.SIMUL_DISABLE.Click += new System.EventHandler(this.SIMUL_DISABLE_Click);
			//
			// COMM_TEXT
			//
			this.COMM_TEXT.AutoSize = true;
			this.COMM_TEXT.Location = new System.Drawing.Point(0, 2);
			this.COMM_TEXT.Name = "COMM_TEXT";
			this.COMM_TEXT.Size = new System.Drawing.Size(38, 12);
			this.COMM_TEXT.TabIndex = 4;
			this.COMM_TEXT.Text = "label4";
			//
			// SIMUL_TEXT
			//
			this.SIMUL_TEXT.AutoSize = true;
			this.SIMUL_TEXT.Location = new System.Drawing.Point(0, 24);
			this.SIMUL_TEXT.Name = "SIMUL_TEXT";
			this.SIMUL_TEXT.Size = new System.Drawing.Size(38, 12);
			this.SIMUL_TEXT.TabIndex = 4;
			this.SIMUL_TEXT.Text = "label4";
			//
			// GET_COMM
			//
			this.GET_COMM.Location = new System.Drawing.Point(265, 0);
			this.GET_COMM.Name = "GET_COMM";
			this.GET_COMM.Size = new System.Drawing.Size(23, 17);
			this.GET_COMM.TabIndex = 5;
			this.GET_COMM.Text = "R";
			this.GET_COMM.UseVisualStyleBackColor = true;
			this.GET_COMM.Click += new System.EventHandler(this.GET_COMM_Click);
			//
			// GET_SIMUL
			//
			this.GET_SIMUL.Location = new System.Drawing.Point(265, 19);
			this.GET_SIMUL.Name = "GET_SIMUL";
			this.GET_SIMUL.Size = new System.Drawing.Size(23, 17);
			this.GET_SIMUL.TabIndex = 5;
			this.GET_SIMUL.Text = "R";
			this.GET_SIMUL.UseVisualStyleBackColor = true;
			this.GET_SIMUL.Click += new System.EventHandler(this.GET_SIMUL_Click);
			//
			// WRITE_VALUE
			//
			this.WRITE_VALUE.Location = new System.Drawing.Point(98, 193);
			this.WRITE_VALUE.Name = "WRITE_VALUE";
			this.WRITE_VALUE.Size = new System.Drawing.Size(179, 21);
			this.WRITE_VALUE.TabIndex = 6;
			this.WRITE_VALUE.Text = "0";
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 197);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 12);
			this.label4.TabIndex = 7;
			this.label4.Text = "Write Value";
			//
			// READ_TEXT
			//
			this.READ_TEXT.AutoSize = true;
			this.READ_TEXT.Location = new System.Drawing.Point(12, 219);
			this.READ_TEXT.Name = "READ_TEXT";
			this.READ_TEXT.Size = new System.Drawing.Size(0, 12);
			this.READ_TEXT.TabIndex = 8;
			//
			// Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(288, 317);
			this.Controls.Add(this.READ_TEXT);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.WRITE_VALUE);
			this.Controls.Add(this.GET_SIMUL);
			this.Controls.Add(this.GET_COMM);
			this.Controls.Add(this.SIMUL_TEXT);
			this.Controls.Add(this.COMM_TEXT);
			this.Controls.Add(this.SIMUL_DISABLE);
			this.Controls.Add(this.SIMUL_ENABLE);
			this.Controls.Add(this.COM_STOP);
			this.Controls.Add(this.COM_START);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WRITE_BITS);
			this.Controls.Add(this.READ_BITS);
			this.Controls.Add(this.WRITE_WORDS);
			this.Controls.Add(this.READ_WORD);
			this.Controls.Add(this.DATA_COUNT);
			this.Controls.Add(this.ADDR_NAME);
			this.Controls.Add(this.DV_NAME);
			this.Name = "Form1";
			this.Text = "TELLEDEX Communication Library Sample";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.ComponentModel.IContainer components = null;

		public Form1()
		{
			InitializeComponent();
			
			ole = new MyOCX();
			ole.CreateControl();
			
			short nsim = ole.GetSimul();
			if(nsim == 0) {
				SIMUL_TEXT.Text = "Simulation Disable";
			} else if(nsim == 1) {
				SIMUL_TEXT.Text = "Simulation Enable";
			} else {
				SIMUL_TEXT.Text = "GetSimul failed";
			}

			short status = ole.CommStatus();
			if(status == 0) {
				COMM_TEXT.Text = "Communication Stop";
			} else if(status == 1) {
				COMM_TEXT.Text = "Communication Start";
			} else {
				COMM_TEXT.Text = "CommStatus failed";
			}
		}

		private void READ_WORD_Click(object sender, System.EventArgs e)
		{
			int count;
			short type, ret;
			Object valueObj;
			String nm;
			String addr;
			nm = DV_NAME.Text;
			addr = ADDR_NAME.Text;
			if(!Int32.TryParse(DATA_COUNT.Text, out count)) return;
			type = (short)VarEnum.VT_UI2;
			valueObj = null;
			Object timeStamp = null, quality = null;
			ret = ole.ReadData2(nm, addr, type, count, ref timeStamp, ref quality, ref valueObj);
			if(ret > 0) {
				READ_TEXT.Text = valueObj is Array ? String.Join(" ", new ArrayList((Array)valueObj).ToArray()) : valueObj.ToString();
			}
		}
		private void WRITE_WORDS_Click(object sender, System.EventArgs e)
		{
			int count, i, value;
			short type, ret;
			String nm;
			String addr;
			Object values;
			nm = DV_NAME.Text;
			addr = ADDR_NAME.Text;
			if(!Int32.TryParse(DATA_COUNT.Text, out count)) return;
			if(!Int32.TryParse(WRITE_VALUE.Text, out value)) return;
			type = (short)VarEnum.VT_UI2;
			if(count < 1) {
				return;
			} else if(count == 1) {
				values = (short)value;
			} else {
				short[] tmpArr;
				tmpArr = new short[count];
				for(i = 0; i < count; i++) {
					tmpArr[i] = (short)(i + value);
				}
				values = tmpArr;
			}
			ret = ole.WriteData(nm, addr, type, count, values);
			if(ret > 0) {
			}
		}
		private void READ_BITS_Click(object sender, System.EventArgs e)
		{
			int count;
			short type, ret;
			Object valueObj;
			String nm;
			String addr;
			nm = DV_NAME.Text;
			addr = ADDR_NAME.Text;
			if(!Int32.TryParse(DATA_COUNT.Text, out count)) return;
			type = (short)VarEnum.VT_BOOL;
			valueObj = null;
			Object timeStamp = null, quality = null;
			ret = ole.ReadData2(nm, addr, type, count, ref timeStamp, ref quality, ref valueObj);
			if(ret > 0) {
				READ_TEXT.Text = valueObj is Array ? String.Join(" ", new ArrayList((Array)valueObj).ToArray()) : valueObj.ToString();
			}
		}
		private void WRITE_BITS_Click(object sender, System.EventArgs e)
		{
			int count, i;
			short type, ret;
			String nm;
			String addr;
			Object values;
			nm = DV_NAME.Text;
			addr = ADDR_NAME.Text;
			if(!Int32.TryParse(DATA_COUNT.Text, out count)) return;
			type = (short)VarEnum.VT_BOOL;
			if(count < 1) {
				return;
			} else if(count == 1) {
				int value;
				if(!Int32.TryParse(WRITE_VALUE.Text, out value)) return;
				if(value == 0) {
					values = false;
				} else {
					values = true;
				}
			} else {
				bool[] tmpArr;
				tmpArr = new bool[count];
				for(i = 0; i < count; i++) {
					if(i % 2 == 0) tmpArr[i] = true;
					else tmpArr[i] = false;
				}
				values = tmpArr;
			}
			ret = ole.WriteData(nm, addr, type, count, values);
			if(ret > 0) {
			}
		}
		private void Form1_Load(object sender, System.EventArgs e)
		{
			
		}

		private void COM_START_Click(object sender, System.EventArgs e)
		{
			
			short ret = ole.Start();
			if(ret > 0) {
				COMM_TEXT.Text = "Communication Start";
			} else {
				COMM_TEXT.Text = "Start failed";
			}
		}

		private void COM_STOP_Click(object sender, System.EventArgs e)
		{
			
			short ret = ole.Stop();
			if(ret > 0) {
				COMM_TEXT.Text = "Communication Stop";
			} else {
				COMM_TEXT.Text = "Stop failed";
			}
		}

		private void SIMUL_ENABLE_Click(object sender, System.EventArgs e)
		{
			
			short ret = ole.SetSimul(1);
			if(ret > 0) {
				SIMUL_TEXT.Text = "Simulation Enable";
			} else {
				SIMUL_TEXT.Text = "SetSimul failed";
			}
		}

		private void SIMUL_DISABLE_Click(object sender, System.EventArgs e)
		{
			
			short ret = ole.SetSimul(0);
			if(ret > 0) {
				SIMUL_TEXT.Text = "Simulation Disable";
			} else {
				SIMUL_TEXT.Text = "SetSimul failed";
			}
		}

		private void GET_SIMUL_Click(object sender, System.EventArgs e)
		{
			
			short ret = ole.GetSimul();
			if(ret == 0) {
				SIMUL_TEXT.Text = "Simulation Disable";
			} else if(ret == 1) {
				SIMUL_TEXT.Text = "Simulation Enable";
			} else {
				SIMUL_TEXT.Text = "GetSimul failed";
			}
		}

		private void GET_COMM_Click(object sender, System.EventArgs e)
		{
			
			short ret = ole.CommStatus();
			if(ret == 0) {
				COMM_TEXT.Text = "Communication Stop";
			} else if(ret == 1) {
				COMM_TEXT.Text = "Communication Start";
			} else {
				COMM_TEXT.Text = "CommStatus failed";
			}
		}
	}
}
