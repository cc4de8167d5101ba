/*
 * Collects an aspect name in a modal dialog: OK rejects empty text or any listed punctuation or
 * whitespace, otherwise it stores the text and disposes the form.
 */
using System;
using System.Windows.Forms;

namespace Garvotia.VisualStudio.Template.Wizard
{
    public partial class GarvotiaAspectsInputForm : Form
    {
        /// <summary>
        /// Stays null unless OK accepted the text, so a caller can read it after the dialog closes
        /// to tell acceptance from cancellation.
        /// </summary>
        public string AspectName
        {
            get
            {
                return m_aspectName;
            }
        }

        public GarvotiaAspectsInputForm()
        {
            this.InitializeComponent();
        }
        string m_aspectName;
        private void okBtn_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.aspectNameTxtBox.Text))
            {
                MessageBox.Show("Enter the aspect name");
                return;
            }

            if (System.Text.RegularExpressions.Regex.IsMatch(this.aspectNameTxtBox.Text, @"[\s""'`~!@#$%^&*(),:;{}\[\]|\\?/-]+"))
            {
                MessageBox.Show("Any of the \"'`~!@#$%^&*(),:;{}[]|\\?/- or space characters not allowed");
                return;
            }
            this.m_aspectName = this.aspectNameTxtBox.Text;
            this.Dispose();
        }
    }
}
