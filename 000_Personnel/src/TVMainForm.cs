/*
 * Sets up an MDI container whose hidden ActionList1 holds eleven actions added by AddAction. When
 * an action fires, its handler finds the active child as a TVDocument and either reloads it or
 * passes its controller to the action's delegate. Nothing happens while no TVDocument is active or
 * the document has no controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace Personnel
{
    /// <summary>
    /// The main window: the documents open inside it, and it holds the named actions that their
    /// tool bars are bound to. Each action works on the active document's controller.
    /// </summary>
    public class TVMainForm : Form
    {
        public TTntActionList ActionList1;

        public TVMainForm()
        {
            this.Text = "Personnel";
            this.IsMdiContainer = true;
            this.Size = new Size(1200, 800);
            this.Icon = SystemIcons.Application;
            this.ActionList1 = new TTntActionList();
            this.ActionList1.Visible = false;
            this.Controls.Add(this.ActionList1);
            AddAction("SaveAction", "Speichern", c => c.Save());
            AddAction("BackAction", "Zurück", c => c.PreviousPage());
            AddAction("DetailAction", "Detail", c => c.NextPage());
            AddAction("NewAction", "Neu", c => c.Create());
            AddAction("DeleteAction", "Löschen", c => c.Delete());
            AddAction("PrintAction", "Drucken", c => c.Print());
            AddAction("FirstAction", "Erster", c => c.First());
            AddAction("PreviousAction", "Vorheriger", c => c.Previous());
            AddAction("NextAction", "Nächster", c => c.Next());
            AddAction("LastAction", "Letzter", c => c.Last());
            // A null delegate marks the reload action: its handler calls DoReload on the document
            // itself, so reloading also works when the document has no controller.
            AddAction("ReloadAction", "Neu laden", null);
        }

        public TVDocument GetActiveDocument()
        {
            // The as cast yields null both when no child is open and when the active child is not
            // a TVDocument.
            return this.ActiveMdiChild as TVDocument;
        }

        private void AddAction(string id, string text, Action<VDocumentController> run)
        {
            TTntAction action = new TTntAction();
            action.ID = id;
            action.Text = text;
            // The document is looked up when the action fires, not when it is added, so each
            // action follows whichever child is active at that moment.
            action.Execute += (sender, e) =>
            {
                TVDocument document = GetActiveDocument();
                if (document == null)
                    return;
                if (run == null)
                    document.DoReload();
                else if (document.GetDocumentController() != null)
                    run(document.GetDocumentController());
            };
            this.ActionList1.Actions.Add(action);
        }
    }
}
