namespace Garvotia.VisualStudio.Template.Wizard
{
    partial class GarvotiaServiceInputForm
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
            this.SvcNameTxtBox = new System.Windows.Forms.TextBox();
            this.OkBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.c_serviceExeLabel = new System.Windows.Forms.Label();
            this.c_serviceLabel = new System.Windows.Forms.Label();
            this.c_serviceCommonLabel = new System.Windows.Forms.Label();
            this.c_serviceHandlerLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // SvcNameTxtBox
            // 
            this.SvcNameTxtBox.Location = new System.Drawing.Point(15, 25);
            this.SvcNameTxtBox.Name = "SvcNameTxtBox";
            this.SvcNameTxtBox.Size = new System.Drawing.Size(327, 20);
            this.SvcNameTxtBox.TabIndex = 0;
            this.SvcNameTxtBox.TextChanged += new System.EventHandler(this.SvcNameTxtBox_TextChanged);
            // 
            // OkBtn
            // 
            this.OkBtn.Location = new System.Drawing.Point(267, 150);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(75, 23);
            this.OkBtn.TabIndex = 2;
            this.OkBtn.Text = "OK";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(278, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "To create the new service, supply a name for the service:";
            // 
            // c_serviceExeLabel
            // 
            this.c_serviceExeLabel.AutoSize = true;
            this.c_serviceExeLabel.Location = new System.Drawing.Point(20, 70);
            this.c_serviceExeLabel.Name = "c_serviceExeLabel";
            this.c_serviceExeLabel.Size = new System.Drawing.Size(64, 13);
            this.c_serviceExeLabel.TabIndex = 4;
            this.c_serviceExeLabel.Text = "GarvotiaService";
            // 
            // c_serviceLabel
            // 
            this.c_serviceLabel.AutoSize = true;
            this.c_serviceLabel.Location = new System.Drawing.Point(20, 90);
            this.c_serviceLabel.Name = "c_serviceLabel";
            this.c_serviceLabel.Size = new System.Drawing.Size(67, 13);
            this.c_serviceLabel.TabIndex = 5;
            this.c_serviceLabel.Text = "Garvotia.Service";
            // 
            // c_serviceCommonLabel
            // 
            this.c_serviceCommonLabel.AutoSize = true;
            this.c_serviceCommonLabel.Location = new System.Drawing.Point(20, 110);
            this.c_serviceCommonLabel.Name = "c_serviceCommonLabel";
            this.c_serviceCommonLabel.Size = new System.Drawing.Size(111, 13);
            this.c_serviceCommonLabel.TabIndex = 6;
            this.c_serviceCommonLabel.Text = "Garvotia.Service.Common";
            // 
            // c_serviceHandlerLabel
            // 
            this.c_serviceHandlerLabel.AutoSize = true;
            this.c_serviceHandlerLabel.Location = new System.Drawing.Point(20, 130);
            this.c_serviceHandlerLabel.Name = "c_serviceHandlerLabel";
            this.c_serviceHandlerLabel.Size = new System.Drawing.Size(107, 13);
            this.c_serviceHandlerLabel.TabIndex = 7;
            this.c_serviceHandlerLabel.Text = "Garvotia.Service.Handler";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Projects to be created:";
            // 
            // GarvotiaServiceInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 179);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.c_serviceHandlerLabel);
            this.Controls.Add(this.c_serviceCommonLabel);
            this.Controls.Add(this.c_serviceLabel);
            this.Controls.Add(this.c_serviceExeLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.SvcNameTxtBox);
            this.Name = "GarvotiaServiceInputForm";
            this.Text = "Service name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox SvcNameTxtBox;
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label c_serviceExeLabel;
        private System.Windows.Forms.Label c_serviceLabel;
        private System.Windows.Forms.Label c_serviceCommonLabel;
        private System.Windows.Forms.Label c_serviceHandlerLabel;
        private System.Windows.Forms.Label label2;
    }
}
