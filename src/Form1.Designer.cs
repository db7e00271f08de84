using System.Windows.Forms;
namespace Settings
{
    public partial class Form1 : Form
    {
        Button save;
        Button SaveAndExit;
        GroupBox groupBox1;
        RadioButton _1280x720;
        RadioButton _1024x768;
        RadioButton _800x600;
        RadioButton _640x480;
        GroupBox groupBox2;
        RadioButton fullscreen;
        RadioButton windowed;
        GroupBox groupBox3;
        RadioButton Direct3D9;
        RadioButton OpenGL;
        RadioButton _1280x800;
        CheckBox chkOnlyIndivid;
        Panel pnlChange;
        RadioButton _1024x600;
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.save = new System.Windows.Forms.Button();
            this.SaveAndExit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._1024x600 = new System.Windows.Forms.RadioButton();
            this._1280x800 = new System.Windows.Forms.RadioButton();
            this._1280x720 = new System.Windows.Forms.RadioButton();
            this._1024x768 = new System.Windows.Forms.RadioButton();
            this._800x600 = new System.Windows.Forms.RadioButton();
            this._640x480 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.fullscreen = new System.Windows.Forms.RadioButton();
            this.windowed = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Direct3D9 = new System.Windows.Forms.RadioButton();
            this.OpenGL = new System.Windows.Forms.RadioButton();
            this.chkOnlyIndivid = new System.Windows.Forms.CheckBox();
            this.pnlChange = new System.Windows.Forms.Panel();
            this.standart = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlChange.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.save.Location = new System.Drawing.Point(56, 227);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(137, 23);
            this.save.TabIndex = 0;
            this.save.Text = "Сохранить";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // SaveAndExit
            // 
            this.SaveAndExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.SaveAndExit.Location = new System.Drawing.Point(207, 227);
            this.SaveAndExit.Name = "SaveAndExit";
            this.SaveAndExit.Size = new System.Drawing.Size(137, 23);
            this.SaveAndExit.TabIndex = 1;
            this.SaveAndExit.Text = "Сохранить и выйти";
            this.SaveAndExit.UseVisualStyleBackColor = true;
            this.SaveAndExit.Click += new System.EventHandler(this.SaveAndExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._1024x600);
            this.groupBox1.Controls.Add(this._1280x800);
            this.groupBox1.Controls.Add(this._1280x720);
            this.groupBox1.Controls.Add(this._1024x768);
            this.groupBox1.Controls.Add(this._800x600);
            this.groupBox1.Controls.Add(this._640x480);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(157, 172);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Разрешение экрана";
            // 
            // _1024x600
            // 
            this._1024x600.AutoSize = true;
            this._1024x600.Location = new System.Drawing.Point(25, 93);
            this._1024x600.Name = "_1024x600";
            this._1024x600.Size = new System.Drawing.Size(72, 17);
            this._1024x600.TabIndex = 5;
            this._1024x600.TabStop = true;
            this._1024x600.Text = "1024х600";
            this._1024x600.UseVisualStyleBackColor = true;
            // 
            // _1280x800
            // 
            this._1280x800.AutoSize = true;
            this._1280x800.Location = new System.Drawing.Point(25, 140);
            this._1280x800.Name = "_1280x800";
            this._1280x800.Size = new System.Drawing.Size(72, 17);
            this._1280x800.TabIndex = 4;
            this._1280x800.TabStop = true;
            this._1280x800.Text = "1280x800";
            this._1280x800.UseVisualStyleBackColor = true;
            // 
            // _1280x720
            // 
            this._1280x720.AutoSize = true;
            this._1280x720.Location = new System.Drawing.Point(25, 117);
            this._1280x720.Name = "_1280x720";
            this._1280x720.Size = new System.Drawing.Size(72, 17);
            this._1280x720.TabIndex = 3;
            this._1280x720.TabStop = true;
            this._1280x720.Text = "1280x720";
            this._1280x720.UseVisualStyleBackColor = true;
            // 
            // _1024x768
            // 
            this._1024x768.AutoSize = true;
            this._1024x768.Location = new System.Drawing.Point(25, 70);
            this._1024x768.Name = "_1024x768";
            this._1024x768.Size = new System.Drawing.Size(72, 17);
            this._1024x768.TabIndex = 2;
            this._1024x768.TabStop = true;
            this._1024x768.Text = "1024х748";
            this._1024x768.UseVisualStyleBackColor = true;
            // 
            // _800x600
            // 
            this._800x600.AutoSize = true;
            this._800x600.Location = new System.Drawing.Point(25, 46);
            this._800x600.Name = "_800x600";
            this._800x600.Size = new System.Drawing.Size(66, 17);
            this._800x600.TabIndex = 1;
            this._800x600.TabStop = true;
            this._800x600.Text = "800х600";
            this._800x600.UseVisualStyleBackColor = true;
            // 
            // _640x480
            // 
            this._640x480.AutoSize = true;
            this._640x480.Location = new System.Drawing.Point(25, 23);
            this._640x480.Name = "_640x480";
            this._640x480.Size = new System.Drawing.Size(66, 17);
            this._640x480.TabIndex = 0;
            this._640x480.TabStop = true;
            this._640x480.Text = "640х460";
            this._640x480.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.fullscreen);
            this.groupBox2.Controls.Add(this.windowed);
            this.groupBox2.Location = new System.Drawing.Point(185, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(157, 87);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Режим";
            // 
            // fullscreen
            // 
            this.fullscreen.AutoSize = true;
            this.fullscreen.Location = new System.Drawing.Point(27, 50);
            this.fullscreen.Name = "fullscreen";
            this.fullscreen.Size = new System.Drawing.Size(107, 17);
            this.fullscreen.TabIndex = 1;
            this.fullscreen.TabStop = true;
            this.fullscreen.Text = "Полноэкранный";
            this.fullscreen.UseVisualStyleBackColor = true;
            // 
            // windowed
            // 
            this.windowed.AutoSize = true;
            this.windowed.Location = new System.Drawing.Point(27, 27);
            this.windowed.Name = "windowed";
            this.windowed.Size = new System.Drawing.Size(71, 17);
            this.windowed.TabIndex = 0;
            this.windowed.TabStop = true;
            this.windowed.Text = "Оконный";
            this.windowed.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Direct3D9);
            this.groupBox3.Controls.Add(this.OpenGL);
            this.groupBox3.Location = new System.Drawing.Point(185, 105);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(159, 79);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "АПИ";
            // 
            // Direct3D9
            // 
            this.Direct3D9.AutoSize = true;
            this.Direct3D9.Location = new System.Drawing.Point(27, 47);
            this.Direct3D9.Name = "Direct3D9";
            this.Direct3D9.Size = new System.Drawing.Size(73, 17);
            this.Direct3D9.TabIndex = 1;
            this.Direct3D9.TabStop = true;
            this.Direct3D9.Text = "Direct3D9";
            this.Direct3D9.UseVisualStyleBackColor = true;
            // 
            // OpenGL
            // 
            this.OpenGL.AutoSize = true;
            this.OpenGL.Location = new System.Drawing.Point(27, 24);
            this.OpenGL.Name = "OpenGL";
            this.OpenGL.Size = new System.Drawing.Size(61, 17);
            this.OpenGL.TabIndex = 0;
            this.OpenGL.TabStop = true;
            this.OpenGL.Text = "OpenGl";
            this.OpenGL.UseVisualStyleBackColor = true;
            // 
            // chkOnlyIndivid
            // 
            this.chkOnlyIndivid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkOnlyIndivid.AutoSize = true;
            this.chkOnlyIndivid.Location = new System.Drawing.Point(12, 202);
            this.chkOnlyIndivid.Name = "chkOnlyIndivid";
            this.chkOnlyIndivid.Size = new System.Drawing.Size(207, 17);
            this.chkOnlyIndivid.TabIndex = 14;
            this.chkOnlyIndivid.Text = "Только индивидуальные настройки";
            this.chkOnlyIndivid.UseVisualStyleBackColor = true;
            this.chkOnlyIndivid.CheckedChanged += new System.EventHandler(this.chkOnlyIndivid_CheckedChanged);
            // 
            // pnlChange
            // 
            this.pnlChange.Controls.Add(this.groupBox1);
            this.pnlChange.Controls.Add(this.groupBox2);
            this.pnlChange.Controls.Add(this.groupBox3);
            this.pnlChange.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChange.Location = new System.Drawing.Point(0, 0);
            this.pnlChange.Name = "pnlChange";
            this.pnlChange.Size = new System.Drawing.Size(356, 200);
            this.pnlChange.TabIndex = 15;
            // 
            // standart
            // 
            this.standart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.standart.AutoSize = true;
            this.standart.Location = new System.Drawing.Point(262, 203);
            this.standart.Name = "standart";
            this.standart.Size = new System.Drawing.Size(80, 13);
            this.standart.TabIndex = 9;
            this.standart.TabStop = true;
            this.standart.Text = "По умолчанию";
            this.standart.Click += new System.EventHandler(this.standart_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 262);
            this.Controls.Add(this.pnlChange);
            this.Controls.Add(this.chkOnlyIndivid);
            this.Controls.Add(this.standart);
            this.Controls.Add(this.SaveAndExit);
            this.Controls.Add(this.save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки примеров";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlChange.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private LinkLabel standart;
    }
}
