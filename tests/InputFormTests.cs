/*
 * Checks the two name dialogs through controls looked up by name with a recursive Controls.Find.
 * One test types into the service text box and reads the four preview labels. The other two drive
 * ShowDialog through Dialogs.Answer, which types the given names in order, clicks OK and counts
 * the message boxes it has to close before a name is accepted.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Garvotia.VisualStudio.Template.Wizard.Tests
{
    public class InputFormTests
    {
        [Fact]
        public void ServiceFormPreviewsTheProjectsOfTheName()
        {
            using (GarvotiaServiceInputForm form = new GarvotiaServiceInputForm())
            {
                form.Controls.Find("SvcNameTxtBox", true)[0].Text = "Billing.Orders";
                // With "Billing.Orders", the expected first label uses only the segment after the
                // last dot ("GarvotiaOrders"), while the other three use the full name.
                Assert.Equal(new[] { "GarvotiaOrders", "Garvotia.Billing.Orders.Service", "Garvotia.Billing.Orders.Common", "Garvotia.Billing.Orders.Handler" }, Previews(form));

                form.Controls.Find("SvcNameTxtBox", true)[0].Text = "";
                // An empty box is expected to fall back to "NewService" in all four labels.
                Assert.Equal(new[] { "GarvotiaNewService", "Garvotia.NewService.Service", "Garvotia.NewService.Common", "Garvotia.NewService.Handler" }, Previews(form));
            }
        }

        [Fact]
        public void ServiceFormRefusesEmptyAndBadNames()
        {
            using (GarvotiaServiceInputForm form = new GarvotiaServiceInputForm())
            {
                // "", "Billing Orders" and "Billing#Orders" should each raise one message box (3
                // in all), and "Billing.Orders_2" should close the dialog. Answer fails if any of
                // the four names is left unused.
                Assert.Equal(3, Dialogs.Answer(() => form.ShowDialog(), "SvcNameTxtBox", "OkBtn", "", "Billing Orders", "Billing#Orders", "Billing.Orders_2"));
                Assert.Equal("Billing.Orders_2", form.ServiceName);
            }
        }

        [Fact]
        public void AspectsFormRefusesEmptyAndBadNames()
        {
            using (GarvotiaAspectsInputForm form = new GarvotiaAspectsInputForm())
            {
                // Only "" and "Sales/Report" are refused here, giving 2 message boxes.
                Assert.Equal(2, Dialogs.Answer(() => form.ShowDialog(), "aspectNameTxtBox", "okBtn", "", "Sales/Report", "Sales.Report_2"));
                Assert.Equal("Sales.Report_2", form.AspectName);
            }
        }

        static String[] Previews(Form form)
        {
            // The label order matches the expected arrays above. Indexing [0] throws if a label is
            // not found.
            return Array.ConvertAll(new[] { "c_serviceExeLabel", "c_serviceLabel", "c_serviceCommonLabel", "c_serviceHandlerLabel" }, name => form.Controls.Find(name, true)[0].Text);
        }
    }
}
