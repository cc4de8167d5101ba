using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualStudio.TemplateWizard;
using EnvDTE;

namespace Garvotia.VisualStudio.Template.Wizard
{
    public class GarvotiaServiceWizard : IWizard
    {
        // This method is called before opening any item that
        // has the OpenInEditor attribute.
        public void BeforeOpeningFile(ProjectItem projectItem)
        {
        }

        public void ProjectFinishedGenerating(Project project)
        {
        }

        // This method is only called for item templates,
        // not for project templates.
        public void ProjectItemFinishedGenerating(ProjectItem
            projectItem)
        {
        }

        // This method is called after the project is created.
        public void RunFinished()
        {
            // Only a run that prompted drops the name: the multi-project run finishes after its
            // projects, so a project created later on its own prompts again.
            if (m_inputForm != null) s_svcName = null;
        }

        GarvotiaServiceInputForm m_inputForm;
        /// <summary>
        /// Static so the name entered during a multi-project run outlives the instance that
        /// prompted for it. RunFinished of the run that prompted resets it.
        /// </summary>
        private static String s_svcName = null;


        public void RunStarted(object automationObject,
            Dictionary<string, string> replacementsDictionary,
            WizardRunKind runKind, object[] customParams)
        {
            // The multi-project run prompts once and stores the name, so later new-project runs
            // take it from s_svcName without prompting.
            if (runKind == WizardRunKind.AsMultiProject)
            {
                m_inputForm = new GarvotiaServiceInputForm();
                m_inputForm.ShowDialog();
                m_inputForm.Dispose();

                s_svcName = m_inputForm.ServiceName;
                // ServiceName is null when the dialog was closed without pressing OK.
                if (s_svcName == null) throw new WizardCancelledException();
                // Add throws if the key is already present.
                replacementsDictionary.Add("$servicename$", s_svcName);
                replacementsDictionary.Add("$onlyservicename$", GetOnlyServiceName(s_svcName));
                return;
            }

            if (runKind == WizardRunKind.AsNewProject)
            {
                // With no stored name, the project run prompts itself but does not store the
                // result, so the next such run prompts again.
                if (String.IsNullOrEmpty(s_svcName))
                {
                    m_inputForm = new GarvotiaServiceInputForm();

                    m_inputForm.ShowDialog();
                    m_inputForm.Dispose();
                    if (m_inputForm.ServiceName == null) throw new WizardCancelledException();

                    replacementsDictionary.Add("$servicename$", m_inputForm.ServiceName);
                    replacementsDictionary.Add("$onlyservicename$", GetOnlyServiceName(m_inputForm.ServiceName));
                    return;
                }
                else
                {
                    replacementsDictionary.Add("$servicename$", s_svcName);
                    replacementsDictionary.Add("$onlyservicename$", GetOnlyServiceName(s_svcName));
                }
            }
        }

        public bool ShouldAddProjectItem(string filePath)
        {
            return true;
        }

        /// <summary>
        /// Returns the text after the last dot: "Billing.Orders" gives "Orders", and a name without
        /// dots comes back unchanged. A null name throws.
        /// </summary>
        string GetOnlyServiceName(String svcName)
        {
            String[] parts = svcName.Split('.');
            return parts[parts.Length - 1];
        }
    }
}
