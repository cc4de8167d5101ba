// Stand-in for Visual Studio's template wizard interface, which Visual Studio itself supplies to the
// wizards it loads. It holds only the members that the wizards implement.
using System.Collections.Generic;
using EnvDTE;

namespace Microsoft.VisualStudio.TemplateWizard
{
    public interface IWizard
    {
        void BeforeOpeningFile(ProjectItem projectItem);

        void ProjectFinishedGenerating(Project project);

        void ProjectItemFinishedGenerating(ProjectItem projectItem);

        void RunFinished();

        void RunStarted(object automationObject,
            Dictionary<string, string> replacementsDictionary,
            WizardRunKind runKind, object[] customParams);

        bool ShouldAddProjectItem(string filePath);
    }
}
