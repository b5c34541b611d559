namespace AutoBlogPoster
{
    partial class FormRegistration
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
this.label1 = new System.Windows.Forms.Label();
this.textBoxLicense = new System.Windows.Forms.TextBox();
this.buttonValidate = new System.Windows.Forms.Button();
this.buttonGetLicense = new System.Windows.Forms.Button();
this.SuspendLayout();
// 
// label1
// 
this.label1.AutoSize = true;
this.label1.Location = new System.Drawing.Point(12, 9);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(67, 13);
this.label1.TabIndex = 0;
this.label1.Text = "License key:";
// 
// textBoxLicense
// 
this.textBoxLicense.Location = new System.Drawing.Point(85, 9);
this.textBoxLicense.Name = "textBoxLicense";
this.textBoxLicense.Size = new System.Drawing.Size(195, 20);
this.textBoxLicense.TabIndex = 1;
// 
// buttonValidate
// 
this.buttonValidate.Location = new System.Drawing.Point(10, 46);
this.buttonValidate.Name = "buttonValidate";
this.buttonValidate.Size = new System.Drawing.Size(97, 23);
this.buttonValidate.TabIndex = 2;
this.buttonValidate.Text = "Validate!";
this.buttonValidate.UseVisualStyleBackColor = true;
this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
// 
// buttonGetLicense
// 
this.buttonGetLicense.Location = new System.Drawing.Point(168, 45);
this.buttonGetLicense.Name = "buttonGetLicense";
this.buttonGetLicense.Size = new System.Drawing.Size(97, 23);
this.buttonGetLicense.TabIndex = 3;
this.buttonGetLicense.Text = "Get License Key";
this.buttonGetLicense.UseVisualStyleBackColor = true;
this.buttonGetLicense.Click += new System.EventHandler(this.buttonGetLicense_Click);
// 
// FormRegistration
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(292, 71);
this.Controls.Add(this.buttonGetLicense);
this.Controls.Add(this.buttonValidate);
this.Controls.Add(this.textBoxLicense);
this.Controls.Add(this.label1);
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "FormRegistration";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "License";
this.ResumeLayout(false);
this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxLicense;
        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Button buttonGetLicense;
    }
}
