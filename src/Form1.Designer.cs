namespace Reaktionstester
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.inBeste = new System.Windows.Forms.Label();
            this.inSchlecht = new System.Windows.Forms.Label();
            this.Start = new System.Windows.Forms.Timer(this.components);
            this.JetztButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.durchtext = new System.Windows.Forms.Label();
            this.labelreak = new System.Windows.Forms.Label();
            this.aktLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 47);
            this.button1.TabIndex = 0;
            this.button1.Text = "Start Test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(165, 9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(103, 47);
            this.button2.TabIndex = 1;
            this.button2.Text = "Stop Test";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "In der Runde Beste:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "In der Runde Schlechteste:";
            // 
            // inBeste
            // 
            this.inBeste.AutoSize = true;
            this.inBeste.Location = new System.Drawing.Point(30, 170);
            this.inBeste.Name = "inBeste";
            this.inBeste.Size = new System.Drawing.Size(49, 13);
            this.inBeste.TabIndex = 6;
            this.inBeste.Text = "0:00.000";
            // 
            // inSchlecht
            // 
            this.inSchlecht.AutoSize = true;
            this.inSchlecht.Location = new System.Drawing.Point(28, 215);
            this.inSchlecht.Name = "inSchlecht";
            this.inSchlecht.Size = new System.Drawing.Size(49, 13);
            this.inSchlecht.TabIndex = 7;
            this.inSchlecht.Text = "0:00.000";
            // 
            // Start
            // 
            this.Start.Tick += new System.EventHandler(this.Start_Tick);
            // 
            // JetztButton
            // 
            this.JetztButton.Location = new System.Drawing.Point(12, 63);
            this.JetztButton.Name = "JetztButton";
            this.JetztButton.Size = new System.Drawing.Size(256, 48);
            this.JetztButton.TabIndex = 10;
            this.JetztButton.Text = "Wenn Ton hier drücken!";
            this.JetztButton.UseVisualStyleBackColor = true;
            this.JetztButton.Click += new System.EventHandler(this.JetztButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(155, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Durchschnitt:";
            // 
            // durchtext
            // 
            this.durchtext.AutoSize = true;
            this.durchtext.Location = new System.Drawing.Point(231, 118);
            this.durchtext.Name = "durchtext";
            this.durchtext.Size = new System.Drawing.Size(49, 13);
            this.durchtext.TabIndex = 12;
            this.durchtext.Text = "0:00.000";
            // 
            // labelreak
            // 
            this.labelreak.AutoSize = true;
            this.labelreak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelreak.Location = new System.Drawing.Point(9, 118);
            this.labelreak.Name = "labelreak";
            this.labelreak.Size = new System.Drawing.Size(88, 13);
            this.labelreak.TabIndex = 13;
            this.labelreak.Text = "Reaktionszeit:";
            // 
            // aktLabel
            // 
            this.aktLabel.AutoSize = true;
            this.aktLabel.Location = new System.Drawing.Point(94, 118);
            this.aktLabel.Name = "aktLabel";
            this.aktLabel.Size = new System.Drawing.Size(49, 13);
            this.aktLabel.TabIndex = 14;
            this.aktLabel.Text = "0:00.000";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 237);
            this.Controls.Add(this.aktLabel);
            this.Controls.Add(this.labelreak);
            this.Controls.Add(this.durchtext);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.JetztButton);
            this.Controls.Add(this.inSchlecht);
            this.Controls.Add(this.inBeste);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "Reaktionstest";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label inBeste;
        private System.Windows.Forms.Label inSchlecht;
        private System.Windows.Forms.Timer Start;
        private System.Windows.Forms.Button JetztButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label durchtext;
        private System.Windows.Forms.Label labelreak;
        private System.Windows.Forms.Label aktLabel;
    }
}
