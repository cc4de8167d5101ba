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
        }

        GarvotiaServiceInputForm m_inputForm;
        /// <summary>
        /// Static so the name entered during a multi-project run outlives the instance that
        /// prompted for it. Nothing here resets it.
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

                s_svcName = m_inputForm.ServiceName;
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
