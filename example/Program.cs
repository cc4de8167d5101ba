// Plays Visual Studio's part: it runs the wizards as a template's WizardExtension would, and prints
// the replacements that each run leaves.
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TemplateWizard;
using Garvotia.VisualStudio.Template.Wizard;

namespace Example
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "service")
            {
                // The multi-project template's run asks for the service name; each project's run
                // follows, and the template's run finishes after them.
                IWizard template = new GarvotiaServiceWizard();
                Dictionary<string, string> solution = Run(template, WizardRunKind.AsMultiProject, "$projectname$", "GarvotiaSolution", false);
                foreach (String project in new[] { "Service", "Common", "Handler" })
                {
                    Run(new GarvotiaServiceWizard(), WizardRunKind.AsNewProject, "$projectname$", String.Format("Garvotia.{0}.{1}", solution["$servicename$"], project));
                }
                template.RunFinished();
                return 0;
            }
            if (args.Length == 1 && args[0] == "aspect")
            {
                Run(new GarvotiaAspectsWizard(), WizardRunKind.AsNewItem, "$rootnamespace$", "Garvotia.Views");
                return 0;
            }
            Console.Error.WriteLine("usage: Example service|aspect");
            return 2;
        }

        static Dictionary<string, string> Run(IWizard wizard, WizardRunKind runKind, String key, String value, bool finish = true)
        {
            Dictionary<string, string> replacements = new Dictionary<string, string> { { key, value } };
            wizard.RunStarted(null, replacements, runKind, new object[0]);
            if (finish) wizard.RunFinished();
            Console.WriteLine(runKind);
            foreach (KeyValuePair<string, string> pair in replacements)
            {
                Console.WriteLine("  {0} = {1}", pair.Key, pair.Value);
            }
            return replacements;
        }
    }
}
