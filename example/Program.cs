using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelleNia.Licensing;
using BelleNia.Utilities.AppDomainUtils;

namespace Example
{
    /// <summary>
    /// Uses the library as an add-in would: sets the session values, saves and reads back a
    /// distributor configuration, and launches a licence-protected tool.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            ConfigAppDomain.InitAppDomain("en", "BelleNia", "Example", "https://help.example/", "Example");

            var configuration = new DistributorConfiguration
            {
                AppSettings = new AppSettings
                {
                    Adds = new List<AddElement> { new AddElement { Key = "Distributor", Value = "North" } }
                }
            };
            ApplicationData.SerializeXml(configuration, "distributor.xml");
            var read = (DistributorConfiguration)ApplicationData.DeserializeXml(typeof(DistributorConfiguration), "distributor.xml");
            foreach (var add in read.AppSettings.Adds)
            {
                Console.WriteLine("Read back from " + ApplicationData.GetFilePath("distributor.xml") + ": " + add.Key + " = " + add.Value);
            }

            // The refusal comes as a message box; this run closes it itself, so it waits for no click.
            Application.Idle += (sender, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    Console.WriteLine("Dialog shown and closed: " + form.Text);
                    form.Close();
                }
            };
            bool toolRan = false;
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForSmartWallsLicense();
                toolRan = true;
            });
            Console.WriteLine(toolRan ? "The protected tool ran." : "The protected tool was refused: no licence.");
        }
    }
}
