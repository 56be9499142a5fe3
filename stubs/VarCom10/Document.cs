// Stand-in for the VarCom10 framework library: the document framework. A document (TVDocument)
// has a controller that holds its states (lists and details), moves between them on the navigation
// constants, and saves, creates, deletes, reloads and steps through the current state.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	public static class StateNavigation
	{
		public const int PREVIOUS_STATE = 0;
		public const int NEXT_STATE = 1;
		public const int HISTORY_STATE = 2;
		public const int EFFECTIVE_STATE = 3;
		public const int JOURNAL_STATE = 4;
	}

	public class EmptyData { }

	/// <summary>What a detail state reads its object from.</summary>
	public interface DataSource<TBo, TData>
	{
		TBo GetSelected();
		bool IsValid();
	}

	/// <summary>Holds the controller's updates back while it lives, then updates the actions once.</summary>
	public class Guard : IDisposable
	{
		private VDocumentController mController;

		public Guard(VDocumentController controller)
		{
			mController = controller;
			if (mController != null) mController.BeginUpdate();
		}

		public void Dispose()
		{
			if (mController != null) mController.EndUpdate();
			mController = null;
		}
	}

	public class VWaitCursor : IDisposable
	{
		private readonly Cursor mOld = Cursor.Current;
		public VWaitCursor() { Cursor.Current = Cursors.WaitCursor; }
		public void Dispose() { Cursor.Current = mOld; }
	}

	public abstract partial class VState : IDisposable
	{
		protected VDocumentController mDocumentController;
		private readonly Dictionary<int, VState> mNavigation = new Dictionary<int, VState>();
		private int mPageIndex = -1;
		public bool mChanged;

		protected VState() { }
		protected VState(VDocumentController controller) { mDocumentController = controller; }

		public VDocumentController GetController() { return mDocumentController; }
		public void SetController(VDocumentController controller) { mDocumentController = controller; }

		public void AddState(int navigation, VState state) { mNavigation[navigation] = state; }

		public VState GetState(int navigation)
		{
			VState s;
			return mNavigation.TryGetValue(navigation, out s) ? s : null;
		}

		public virtual bool IsStateEnabled(int navigation) { return GetState(navigation) != null; }

		public void SetPageIndex(int index) { mPageIndex = index; }
		public int GetPageIndex() { return mPageIndex; }

		public bool IsCurrentState() { return mDocumentController != null && mDocumentController.GetCurrentState() == this; }

		public virtual string GetId() { return GetType().Name; }
		public virtual TVTranslator GetTranslator() { return null; }
		public virtual void Initialize() { }
		public virtual void FillData() { }
		public virtual void RetrieveData() { }
		public virtual void CheckValues() { }
		public virtual void UpdateActions() { }

		public virtual void EnableSave()
		{
			if (mDocumentController != null && mDocumentController.IsInUpdate()) return;
			mChanged = true;
			if (mDocumentController != null) mDocumentController.UpdateActions();
		}

		public virtual bool IsSaveable() { return mChanged; }
		public virtual bool IsCreateable() { return false; }
		public virtual bool IsDeleteable() { return false; }
		public virtual bool IsReloadable() { return true; }
		public virtual bool IsCompanySelectable() { return !mChanged; }
		public virtual bool ShouldSave() { return mChanged; }
		public virtual bool IsFirstItem() { return true; }
		public virtual bool IsLastItem() { return true; }

		/// <summary>Checks the input, writes it into the objects and stores them.</summary>
		public virtual void Save()
		{
			CheckValues();
			RetrieveData();
			SaveImpl();
			mChanged = false;
		}

		public virtual void SaveImpl() { }
		public virtual void Create() { }
		public virtual void DoCreate() { }
		public virtual void Delete() { }
		public virtual void DoReload() { }
		public virtual void Print() { }
		public virtual void First() { }
		public virtual void Previous() { }
		public virtual void Next() { }
		public virtual void Last() { }
		public virtual void CompanySelectionChanged(int index) { }
		public virtual void TranslationStarted() { }

		/// <summary>Moves the controller to the state linked under that navigation constant.</summary>
		public virtual void NextState(int navigation)
		{
			VState next = GetState(navigation);
			if (next != null && mDocumentController != null) mDocumentController.SetState(next);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) { }
	}

	/// <summary>The controller of one document.</summary>
	public partial class VDocumentController : IDisposable
	{
		protected VState mState;
		protected readonly List<VState> mStates = new List<VState>();
		protected TVDocument mDocument;
		private int mUpdateDepth;
		private bool mInUpdate;
		private Company mCurrentCompany;
		private TVCompanyComboBox mCompanyComboBox;
		private List<Company> mCompanies = new List<Company>();

		public VDocumentController() { }
		public VDocumentController(TVDocument document) { mDocument = document; }

		public TVDocument GetDocument() { return mDocument; }

		public void AddState(VState state)
		{
			state.SetController(this);
			mStates.Add(state);
		}

		public VState GetCurrentState() { return mState; }

		/// <summary>Makes the state current: it initializes, and the document shows its page.</summary>
		public virtual void SetState(VState state)
		{
			if (state == null) return;
			mState = state;
			if (state.GetController() == null) state.SetController(this);
			state.Initialize();
			if (mDocument != null && state.GetPageIndex() >= 0) mDocument.SetActivePageIndex(state.GetPageIndex());
			UpdateActions();
		}

		public void BeginUpdate() { mUpdateDepth++; }

		public void EndUpdate()
		{
			if (mUpdateDepth > 0) mUpdateDepth--;
		}

		public bool IsInUpdate() { return mUpdateDepth > 0 || mInUpdate; }

		public virtual void UpdateActions()
		{
			if (mUpdateDepth > 0 || mInUpdate) return;
			mInUpdate = true;
			try
			{
				if (mState != null) mState.UpdateActions();
				if (mDocument != null) mDocument.UpdateVActions();
			}
			finally
			{
				mInUpdate = false;
			}
		}

		public virtual bool IsStateEnabled(int navigation) { return mState != null && mState.IsStateEnabled(navigation) && !mState.mChanged; }
		public virtual bool IsSaveable() { return mState != null && mState.IsSaveable(); }
		public virtual bool IsCreateable() { return mState != null && mState.IsCreateable(); }
		public virtual bool IsDeleteable() { return mState != null && mState.IsDeleteable(); }
		public virtual bool IsReloadable() { return mState != null && mState.IsReloadable(); }
		public virtual bool IsFirstItem() { return mState == null || mState.IsFirstItem(); }
		public virtual bool IsLastItem() { return mState == null || mState.IsLastItem(); }
		public virtual bool IsCompanySelectionEnabled() { return false; }
		public virtual bool IsCompanySelectable() { return mState == null || mState.IsCompanySelectable(); }

		/// <summary>Runs a step of the current state; a backend refusal is shown, not thrown.</summary>
		protected bool Run(Action action)
		{
			try
			{
				action();
				return true;
			}
			catch (InternalException)
			{
				return false;
			}
			catch (VException e)
			{
				ShowException(e);
				return false;
			}
			finally
			{
				UpdateActions();
			}
		}

		public virtual void ShowException(VException e) { TVMessageDialog.ShowMessage(e.Reason()); }

		public virtual void Save() { Run(() => { CheckRequiredInput(); mState.Save(); }); }
		public virtual void Create() { Run(() => mState.Create()); }
		public virtual void Delete() { Run(() => mState.Delete()); }
		public virtual void Reload() { Run(() => mState.DoReload()); }
		public virtual void Print() { Run(() => mState.Print()); }
		public virtual void First() { Run(() => mState.First()); }
		public virtual void Previous() { Run(() => mState.Previous()); }
		public virtual void Next() { Run(() => mState.Next()); }
		public virtual void Last() { Run(() => mState.Last()); }
		public virtual void NextPage() { Run(() => mState.NextState(StateNavigation.NEXT_STATE)); }
		public virtual void PreviousPage() { Run(() => mState.NextState(StateNavigation.PREVIOUS_STATE)); }

		/// <summary>Asks whether unsaved changes may be dropped; true lets the document close.</summary>
		public virtual bool OnClose()
		{
			if (mState == null || !mState.ShouldSave()) return true;
			DialogResult answer = TVMessageDialog.MessageDlg("Sollen die Änderungen gespeichert werden?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
			if (answer == DialogResult.Cancel) return false;
			if (answer == DialogResult.Yes) return Run(() => mState.Save());
			return true;
		}

		/// <summary>Fills the document's company box with the stored companies and keeps the
		/// current company in step with it; a change reloads the current state.</summary>
		public void InitCompanyComboBox(TVCompanyComboBox comboBox)
		{
			mCompanyComboBox = comboBox;
			mCompanies = Company.GetCompanies();
			comboBox.Items.Clear();
			foreach (Company c in mCompanies) comboBox.Items.Add(c.GetName());
			if (mCurrentCompany == null && mCompanies.Count > 0) mCurrentCompany = mCompanies[0];
			comboBox.SelectedIndex = mCurrentCompany == null ? -1 : mCompanies.FindIndex(c => c.ObjectID == mCurrentCompany.ObjectID);
			comboBox.SelectedIndexChanged += (s, e) => SelectCompany(comboBox.SelectedIndex);
		}

		public void SelectCompany(int index)
		{
			if (index < 0 || index >= mCompanies.Count || (mCurrentCompany != null && mCompanies[index].ObjectID == mCurrentCompany.ObjectID)) return;
			mCurrentCompany = mCompanies[index];
			if (mCompanyComboBox != null && mCompanyComboBox.SelectedIndex != index) mCompanyComboBox.SelectedIndex = index;
			if (mState != null) Run(() => { mState.CompanySelectionChanged(index); mState.DoReload(); });
		}

		public Company GetCurrentCompany()
		{
			if (mCurrentCompany == null)
			{
				List<Company> all = Company.GetCompanies();
				if (all.Count > 0) mCurrentCompany = all[0];
			}
			return mCurrentCompany;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) { }
	}

	/// <summary>A document window of the main window.</summary>
	public partial class TVDocument : Form
	{
		public string ID { get; set; }

		public virtual void Initialize() { }
		public virtual void UpdateVActions() { }
		public virtual void SetActivePageIndex(int index) { }
		public virtual VDocumentController GetDocumentController() { return null; }

		protected override void OnLoad(EventArgs e)
		{
			Initialize();
			if (GetDocumentController() != null) GetDocumentController().TranslationStarted();
			base.OnLoad(e);
			UpdateVActions();
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			UpdateVActions();
		}

		/// <summary>Reloads the current state through the controller.</summary>
		public virtual void DoReload()
		{
			VDocumentController c = GetDocumentController();
			if (c != null) c.Reload();
		}

		private static void SetMainAction(string id, bool enabled)
		{
			if (Application.OpenForms.Count == 0) return;
			Burkovsky.Controls.TTntAction action = NetHelpers.FindActionByName(Application.OpenForms[0], id);
			if (action != null) action.Enabled = enabled;
		}

		public void SetBack(bool b) { SetMainAction("BackAction", b); }
		public void SetDetail(bool b) { SetMainAction("DetailAction", b); }
		public void SetNext(bool b) { SetMainAction("NextAction", b); }
		public void SetPrevious(bool b) { SetMainAction("PreviousAction", b); }
		public void SetLast(bool b) { SetMainAction("LastAction", b); }
		public void SetFirst(bool b) { SetMainAction("FirstAction", b); }
		public void SetSave(bool b) { SetMainAction("SaveAction", b); }
		public void SetNew(bool b) { SetMainAction("NewAction", b); }
		public void SetDelete(bool b) { SetMainAction("DeleteAction", b); }
		public void SetReload(bool b) { SetMainAction("ReloadAction", b); }
		public void SetPrint(bool b) { SetMainAction("PrintAction", b); }
	}
}
