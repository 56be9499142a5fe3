using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace Personnel
{
    /// <summary>
    /// Starts the program: loads the backend's data file and opens the screens named on the command
    /// line in the main window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The screens the start can open, by the name given on the command line.
        /// </summary>
        public static readonly Dictionary<string, Func<TVDocument>> Screens = new Dictionary<string, Func<TVDocument>>
        {
            { "VCalculationCase", () => new VCalculationCase.TVCalculationCaseForm() },
            { "VEECalculation", () => new VEECalculation.TVEECalculationForm() },
            { "VEEEmployment", () => new VEEEmployment.TVEEEmploymentForm() },
            { "VEEInsurance", () => new VEEInsurance.TVEEInsuranceForm() },
            { "VCompanyDisability", () => new VCompanyDisability.TVCompanyDisabilityForm() },
            { "VUserValueType", () => new VUserValueType.TVUserValueTypeForm() },
        };

        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            DataStore.Load(DataStore.DefaultPath());
            TVMainForm main = new TVMainForm();
            main.Shown += (sender, e) => OpenScreens(main, args);
            Application.Run(main);
            return 0;
        }

        /// <summary>
        /// Opens the screens named in the arguments. After a screen's name, the name of one of its
        /// object-detail components and a personnel number or a workflow's object id hand it the
        /// message that a sending screen passes.
        /// </summary>
        public static void OpenScreens(TVMainForm main, string[] args)
        {
            TVDocument document = null;
            for (int i = 0; i < Math.Max(args.Length, 1); i++)
            {
                string name = args.Length > 0 ? args[i] : "";
                if (document != null && !Screens.ContainsKey(name) && name.StartsWith("VObjectDetails") && i + 1 < args.Length)
                    TVObjectDetails.Send(document, name, args[++i]);
                else
                    document = OpenScreen(main, name);
            }
        }

        /// <summary>
        /// Opens the named screen as a document of the main window; an unknown name is answered
        /// with a message.
        /// </summary>
        public static TVDocument OpenScreen(TVMainForm main, string name)
        {
            Func<TVDocument> create;
            if (!Screens.TryGetValue(name, out create))
            {
                TVMessageDialog.ShowMessage("Unbekannte Maske: \"" + name + "\". Bekannt sind: " + string.Join(", ", Screens.Keys));
                return null;
            }
            TVDocument document = create();
            document.MdiParent = main;
            document.WindowState = FormWindowState.Maximized;
            document.Show();
            return document;
        }
    }
}
