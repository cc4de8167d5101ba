// Stand-in for Visual Studio's kinds of template run, as the wizards name them.
namespace Microsoft.VisualStudio.TemplateWizard
{
    public enum WizardRunKind
    {
        AsNewItem,
        AsNewProject,
        AsMultiProject
    }
}
