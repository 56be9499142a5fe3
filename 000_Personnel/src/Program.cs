using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace Personnel
{
    /// <summary>
    /// Starts the program: loads the backend's data file and opens the screen named on the command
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
            { "VUserValueType", () => new VUserValueType.TVUserValueTypeForm() },
        };

        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            DataStore.Load(DataStore.DefaultPath());
            TVMainForm main = new TVMainForm();
            main.Shown += (sender, e) => OpenScreen(main, args.Length > 0 ? args[0] : "");
            Application.Run(main);
            return 0;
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
