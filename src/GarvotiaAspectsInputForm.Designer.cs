namespace Garvotia.VisualStudio.Template.Wizard
{
    partial class GarvotiaAspectsInputForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.aspectNameLabel = new System.Windows.Forms.Label();
            this.aspectNameTxtBox = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // aspectNameLabel
            // 
            this.aspectNameLabel.AutoSize = true;
            this.aspectNameLabel.Location = new System.Drawing.Point(12, 43);
            this.aspectNameLabel.Name = "aspectNameLabel";
            this.aspectNameLabel.Size = new System.Drawing.Size(43, 13);
            this.aspectNameLabel.TabIndex = 0;
            this.aspectNameLabel.Text = "Aspect:";
            // 
            // aspectNameTxtBox
            // 
            this.aspectNameTxtBox.Location = new System.Drawing.Point(61, 40);
            this.aspectNameTxtBox.Name = "aspectNameTxtBox";
            this.aspectNameTxtBox.Size = new System.Drawing.Size(182, 20);
            this.aspectNameTxtBox.TabIndex = 1;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(168, 66);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 2;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Which aspect uses this view?";
            // 
            // GarvotiaAspectsInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 97);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.aspectNameTxtBox);
            this.Controls.Add(this.aspectNameLabel);
            this.Name = "GarvotiaAspectsInputForm";
            this.Text = "Specify aspect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label aspectNameLabel;
        private System.Windows.Forms.TextBox aspectNameTxtBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Label label1;
    }
}
