/*
 * Runs both wizards' RunStarted as Visual Studio would, with Dialogs.Answer typing the names into
 * the dialogs, then checks the replacement dictionaries the runs leave. Answer fails when a dialog
 * opens with no name left, so a run given no names also asserts that no dialog appeared. The
 * service test follows one long order: lone project runs, a multi-project run, its project runs,
 * then RunFinished on that same template instance.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TemplateWizard;
using Xunit;

namespace Garvotia.VisualStudio.Template.Wizard.Tests
{
    public class WizardTests
    {
        [Fact]
        public void ServiceWizardPromptsUntilAMultiProjectRunStoresTheName()
        {
            // One test, in the order Visual Studio runs the wizard: the stored name lives for the process.
            Dictionary<string, string> first = RunService(new GarvotiaServiceWizard(), WizardRunKind.AsNewProject, "Sales.Invoices");
            // "$servicename$" holds the full typed name and "$onlyservicename$" its last dot
            // segment. "$projectname$" keeps the "Project" that RunService seeded.
            Assert.Equal("Sales.Invoices", first["$servicename$"]);
            Assert.Equal("Invoices", first["$onlyservicename$"]);
            Assert.Equal("Project", first["$projectname$"]);

            // The project run did not store its name, so the next one asks again.
            Assert.Equal("Payments", RunService(new GarvotiaServiceWizard(), WizardRunKind.AsNewProject, "Payments")["$onlyservicename$"]);

            GarvotiaServiceWizard template = new GarvotiaServiceWizard();
            // This multi-project run is the one whose name the later project runs must reuse.
            Dictionary<string, string> solution = RunService(template, WizardRunKind.AsMultiProject, "Billing.Orders");
            Assert.Equal("Billing.Orders", solution["$servicename$"]);
            Assert.Equal("Orders", solution["$onlyservicename$"]);

            for (int project = 0; project < 3; project++)
            {
                // No names are passed, so a dialog here would fail Answer. Each of the three
                // project runs must take "Billing.Orders" without prompting.
                Dictionary<string, string> replacements = RunService(new GarvotiaServiceWizard(), WizardRunKind.AsNewProject);
                Assert.Equal("Billing.Orders", replacements["$servicename$"]);
                Assert.Equal("Orders", replacements["$onlyservicename$"]);
            }

            // Once the multi-project run has finished, a project created on its own asks again.
            template.RunFinished();
            // "Refunds" is consumed only if the dialog opens again after RunFinished.
            Assert.Equal("Refunds", RunService(new GarvotiaServiceWizard(), WizardRunKind.AsNewProject, "Refunds")["$servicename$"]);
        }

        [Fact]
        public void AspectsWizardFillsOnlyNewItems()
        {
            Dictionary<string, string> item = new Dictionary<string, string> { { "$rootnamespace$", "Garvotia.Views" }, { "$safeitemname$", "OrdersView" } };
            // The dialog is answered "Orders", which should appear as "$aspectname$" beside the
            // two seeded entries, both left unchanged.
            Dialogs.Answer(() => new GarvotiaAspectsWizard().RunStarted(null, item, WizardRunKind.AsNewItem, new object[0]), "aspectNameTxtBox", "okBtn", "Orders");
            Assert.Equal(new Dictionary<string, string> { { "$rootnamespace$", "Garvotia.Views" }, { "$safeitemname$", "OrdersView" }, { "$aspectname$", "Orders" } }, item);

            Dictionary<string, string> project = new Dictionary<string, string> { { "$projectname$", "Garvotia.Views" } };
            // No names are given, so a project run must not open the dialog. It must also leave
            // the dictionary as it was.
            Dialogs.Answer(() => new GarvotiaAspectsWizard().RunStarted(null, project, WizardRunKind.AsNewProject, new object[0]), "aspectNameTxtBox", "okBtn");
            Assert.Equal(new Dictionary<string, string> { { "$projectname$", "Garvotia.Views" } }, project);
        }

        [Fact]
        public void WizardsCancelWhenTheDialogIsClosedWithoutOk()
        {
            // The cast makes names an array holding one null, which closes the dialog without OK.
            // A bare null would pass a null array instead.
            Assert.Throws<WizardCancelledException>(() => RunService(new GarvotiaServiceWizard(), WizardRunKind.AsMultiProject, (String)null));
            Assert.Throws<WizardCancelledException>(() => RunService(new GarvotiaServiceWizard(), WizardRunKind.AsNewProject, (String)null));
            Assert.Throws<WizardCancelledException>(() => Dialogs.Answer(() => new GarvotiaAspectsWizard().RunStarted(null, new Dictionary<string, string>(), WizardRunKind.AsNewItem, new object[0]), "aspectNameTxtBox", "okBtn", (String)null));
        }

        static Dictionary<string, string> RunService(GarvotiaServiceWizard wizard, WizardRunKind runKind, params String[] names)
        {
            // Seeding "$projectname$" lets the first test check that the service wizard leaves it
            // alone.
            Dictionary<string, string> replacements = new Dictionary<string, string> { { "$projectname$", "Project" } };
            Dialogs.Answer(() => wizard.RunStarted(null, replacements, runKind, new object[0]), "SvcNameTxtBox", "OkBtn", names);
            return replacements;
        }
    }
}
