using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualStudio.TemplateWizard;
using EnvDTE;

namespace Garvotia.VisualStudio.Template.Wizard
{
    public class GarvotiaAspectsWizard : IWizard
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

        GarvotiaAspectsInputForm m_inputForm;
        

        public void RunStarted(object automationObject,
            Dictionary<string, string> replacementsDictionary,
            WizardRunKind runKind, object[] customParams)
        {
            // Only new-item runs prompt. Other run kinds leave the dictionary untouched.
            if (runKind == WizardRunKind.AsNewItem)
            {
                m_inputForm = new GarvotiaAspectsInputForm();
                m_inputForm.ShowDialog();
                m_inputForm.Dispose();

                // AspectName is null when the dialog was closed without pressing OK, which cancels
                // the wizard.
                s_aspectName = m_inputForm.AspectName;
                if (s_aspectName == null) throw new WizardCancelledException();
                // The tokens the environment filled in stay beside $aspectname$.
                replacementsDictionary.Add("$aspectname$", s_aspectName);
            }
        }

        public bool ShouldAddProjectItem(string filePath)
        {
            return true;
        }

        /// <summary>
        /// Static, so the last entered name is shared across instances in the process.
        /// </summary>
        private static string s_aspectName;   
    }
}
