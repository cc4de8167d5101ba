/*
 * Prompts for a service name and previews, as the user types, the four project names it would
 * produce. The text box starts as NewService, and each edit reruns the preview. OK applies the
 * same checks as the aspect dialog, then stores the name and disposes the form, so ServiceName
 * stays null if OK never succeeds.
 */
using System;
using System.Windows.Forms;

namespace Garvotia.VisualStudio.Template.Wizard
{
    public partial class GarvotiaServiceInputForm : Form
    {
        public string ServiceName
        {
            get
            {
                return this.m_serviceName;
            }
        }

        public GarvotiaServiceInputForm()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent wires TextChanged, so the assignment also
            // replaces the designer text of the preview labels.
            this.SvcNameTxtBox.Text = "NewService";
            
        }
        string m_serviceName;
        private void OkBtn_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.SvcNameTxtBox.Text))
            {
                MessageBox.Show("Enter the service name");
                return;
            }

            // The character class matches any single disallowed character anywhere, so a dot
            // passes: "Billing.Orders" is accepted while "Billing-Orders" is rejected.
            if (System.Text.RegularExpressions.Regex.IsMatch(this.SvcNameTxtBox.Text, @"[\s""'`~!@#$%^&*(),:;{}\[\]|\\?/-]+"))
            {
                MessageBox.Show("Any of the \"'`~!@#$%^&*(),:;{}[]|\\?/- or space characters not allowed");
                return;
            }
            this.m_serviceName = this.SvcNameTxtBox.Text;
            // Disposing closes the modal dialog and returns control to the ShowDialog caller.
            this.Dispose();
        }

        private void SvcNameTxtBox_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            if (txtBox == null) return;

            // Empty text previews the default name NewService rather than blank segments.
            if (String.IsNullOrEmpty(txtBox.Text))
            {
                this.c_serviceExeLabel.Text = @"GarvotiaNewService";
                this.c_serviceLabel.Text = @"Garvotia.NewService.Service";
                this.c_serviceCommonLabel.Text = @"Garvotia.NewService.Common";
                this.c_serviceHandlerLabel.Text = @"Garvotia.NewService.Handler";
                return;
            }

            // The executable name uses only the segment after the last dot. "Billing.Orders" gives
            // GarvotiaOrders and Garvotia.Billing.Orders.Service.
            String[] parts = txtBox.Text.Split('.');
            // Split always returns at least one element. A trailing dot makes the last part empty,
            // so "Billing." previews "Garvotia".
            String lastPart = parts[parts.Length - 1];

            this.c_serviceExeLabel.Text = String.Format("Garvotia{0}", lastPart);
            this.c_serviceLabel.Text = String.Format("Garvotia.{0}.Service", txtBox.Text);
            this.c_serviceCommonLabel.Text = String.Format("Garvotia.{0}.Common", txtBox.Text);
            this.c_serviceHandlerLabel.Text = String.Format("Garvotia.{0}.Handler", txtBox.Text);
        }
    }
}
