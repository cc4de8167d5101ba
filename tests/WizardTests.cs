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
            Dictionary<string, string> first = RunService(WizardRunKind.AsNewProject, "Sales.Invoices");
            Assert.Equal("Sales.Invoices", first["$servicename$"]);
            Assert.Equal("Invoices", first["$onlyservicename$"]);
            Assert.Equal("Project", first["$projectname$"]);

            // The project run did not store its name, so the next one asks again.
            Assert.Equal("Payments", RunService(WizardRunKind.AsNewProject, "Payments")["$onlyservicename$"]);

            Dictionary<string, string> solution = RunService(WizardRunKind.AsMultiProject, "Billing.Orders");
            Assert.Equal("Billing.Orders", solution["$servicename$"]);
            Assert.Equal("Orders", solution["$onlyservicename$"]);

            for (int project = 0; project < 3; project++)
            {
                Dictionary<string, string> replacements = RunService(WizardRunKind.AsNewProject);
                Assert.Equal("Billing.Orders", replacements["$servicename$"]);
                Assert.Equal("Orders", replacements["$onlyservicename$"]);
            }
        }

        [Fact]
        public void AspectsWizardFillsOnlyNewItems()
        {
            Dictionary<string, string> item = new Dictionary<string, string> { { "$rootnamespace$", "Garvotia.Views" }, { "$safeitemname$", "OrdersView" } };
            Dialogs.Answer(() => new GarvotiaAspectsWizard().RunStarted(null, item, WizardRunKind.AsNewItem, new object[0]), "aspectNameTxtBox", "okBtn", "Orders");
            Assert.Equal(new Dictionary<string, string> { { "$aspectname$", "Orders" } }, item);

            Dictionary<string, string> project = new Dictionary<string, string> { { "$projectname$", "Garvotia.Views" } };
            Dialogs.Answer(() => new GarvotiaAspectsWizard().RunStarted(null, project, WizardRunKind.AsNewProject, new object[0]), "aspectNameTxtBox", "okBtn");
            Assert.Equal(new Dictionary<string, string> { { "$projectname$", "Garvotia.Views" } }, project);
        }

        static Dictionary<string, string> RunService(WizardRunKind runKind, params String[] names)
        {
            Dictionary<string, string> replacements = new Dictionary<string, string> { { "$projectname$", "Project" } };
            Dialogs.Answer(() => new GarvotiaServiceWizard().RunStarted(null, replacements, runKind, new object[0]), "SvcNameTxtBox", "OkBtn", names);
            return replacements;
        }
    }
}
