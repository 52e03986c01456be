namespace EzDiff
{
    partial class HowTo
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
            this.txtHowTo = new System.Windows.Forms.TextBox();
            this.btnCloseHowTo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtHowTo
            // 
            this.txtHowTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHowTo.Location = new System.Drawing.Point(10, 5);
            this.txtHowTo.Multiline = true;
            this.txtHowTo.Name = "txtHowTo";
            this.txtHowTo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHowTo.Size = new System.Drawing.Size(617, 252);
            this.txtHowTo.TabIndex = 0;
            // 
            // btnCloseHowTo
            // 
            this.btnCloseHowTo.Location = new System.Drawing.Point(517, 263);
            this.btnCloseHowTo.Name = "btnCloseHowTo";
            this.btnCloseHowTo.Size = new System.Drawing.Size(109, 28);
            this.btnCloseHowTo.TabIndex = 1;
            this.btnCloseHowTo.Text = "Close";
            this.btnCloseHowTo.UseVisualStyleBackColor = true;
            this.btnCloseHowTo.Click += new System.EventHandler(this.btnCloseHowTo_Click);
            // 
            // HowTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 299);
            this.Controls.Add(this.btnCloseHowTo);
            this.Controls.Add(this.txtHowTo);
            this.Name = "HowTo";
            this.Text = "HowTo";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHowTo;
        private System.Windows.Forms.Button btnCloseHowTo;
    }
}
