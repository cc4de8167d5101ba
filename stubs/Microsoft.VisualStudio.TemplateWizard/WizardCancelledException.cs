// Stand-in for the exception that a wizard throws to make Visual Studio cancel the template run.
using System;

namespace Microsoft.VisualStudio.TemplateWizard
{
    public class WizardCancelledException : Exception
    {
    }
}
