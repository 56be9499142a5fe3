using System ;
using System.Collections.Generic ;
using System.Text ;
using System.Resources ;

using VarCom10 ;

using PersonnelWrapper ;
using ValueType = PersonnelWrapper.ValueType;
using PersonnelStringLists ;


namespace VUserValueType
{
	/// <summary>
	///  State fuer die Liste der Formeln eines Wertetyps
	/// </summary>
	public class FormulaListState : VListState <Formula, EmptyData>
	{
		/// <summary>
		/// Identifier returned by GetId; it names this state, so changing it changes how the state
		/// is identified.
		/// </summary>
		public static string STATE_ID = "FormulaListState" ;

		private TVFormulaListFrame mFrame ;
		private UserValueTypeController mController ;
		private ValueType mValueType ;
		private DataSource <Formula, EmptyData> mDataSource ;
		private bool mGridEditable = true ;


        /// <summary>
        /// Initialisiert das Control und der State
        /// </summary>
		/// <summary>
		/// The formulas are read from the value type that SetBo hands over.
		/// </summary>
		public FormulaListState(TVFormulaListFrame frame, UserValueTypeController controller, FormulaListState dataSource) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mDataSource = dataSource;
		}


		public override void Initialize ()
		{
			mFrame.SetState (this);
			mGrid.SetState (this);
			Load ();
			mController.UpdateActions ();
			if (!IsValid ())
			{
				// An invalid position after loading means no row is selected; -1 marks the state
				// as creating a new record.
				mPos = -1 ; // Neuanlage
			}
		}


        /// <summary>
        /// Fuellt die Eingaben im state mit den Daten
        /// </summary>
		public override void FillData ()
		{
			// Editor mode is switched off before touching cells, so values are written to the grid
			// rather than into an open editor.
			mGrid.EditorMode = false;
			if (!IsValid ())
			{
				return;
			}

			// The guard around the document controller is held for the whole row, so all seven
			// cells are set as one step.
			using (Guard dd = new Guard(mDocumentController))
			{
				Formula f = this.GetSelected();
				// Column order must match the designer columns 0 to 6 and the reads in
				// RetrieveData; enum fields are shown as their string list text.
				mGrid.SetCellValue(0, mPos, mController.GetTypeOfReferenceFieldEnumStringList().GetString(f.GetReferenceField()));
				mGrid.SetCellValue(1, mPos, f.GetProcessingSequence());
				mGrid.SetCellValue(2, mPos, mController.GetTypeOfRelationalOperatorEnumStringList().GetString(f.GetRelationalOperator()));
				mGrid.SetCellValue(3, mPos, f.GetReferenceValue());
				mGrid.SetCellValue(4, mPos, f.GetPercentage());
				mGrid.SetCellValue(5, mPos, f.GetAmount());
				mGrid.SetCellValue(6, mPos, mController.GetTypeOfApplicationToEnumStringList().GetString(f.GetApplicationTo()));
			}
		}


        /// <summary>
        /// retrieve data
        /// </summary>
		public override void RetrieveData()
		{
			mGrid.EditorMode = false;
			if (!IsValid())
			{
				return;
			}

			using (Guard dd = new Guard(mDocumentController))
			{
				Formula f = this.GetSelected();
				// Enum columns are mapped back from their display text through the same string
				// lists used in FillData, so both must stay in step.
				f.SetReferenceField(mController.GetTypeOfReferenceFieldEnumStringList().GetEnum(mGrid.GetCellValueAsString(0, mPos)));
				f.SetProcessingSequence(mGrid.GetCellValueAsInt (1, mPos));
				f.SetRelationalOperator(mController.GetTypeOfRelationalOperatorEnumStringList().GetEnum(mGrid.GetCellValueAsString(2, mPos)));
				f.SetReferenceValue(mGrid.GetCellValueAsString (3, mPos));
				// Percentage and amount are read as fixed values; their formatter keeps two
				// decimal places, e.g. 12.5 shows as 12.50.
				f.SetPercentage(mGrid.GetCellValueAsFixed (4, mPos));
				f.SetAmount(mGrid.GetCellValueAsFixed (5, mPos));
				f.SetApplicationTo(mController.GetTypeOfApplicationToEnumStringList().GetEnum(mGrid.GetCellValueAsString(6, mPos)));
			}
		}


        /// <summary>
        /// Gibt die ID des Controls zurueck
        /// </summary>
        /// <returns></returns>
		public override String GetId()
		{
			return STATE_ID;
		}

        /// <summary>
        /// Gibt true oder false zurueck, jenachdem ob die Zelle beim Grid editierbar ist oder nicht
        /// </summary>
        /// <param name="column">Spalte</param>
        /// <param name="row">Zeile</param>
        /// <returns></returns>
		public override bool GridIsCellEditable(int column, int row)
		{
			if (IsValid(row))
			{
				// A valid row is editable as long as SetGridEditable has not switched editing off.
				return this.mGridEditable;
			}
			return false;
		}

        /// <summary>
        /// Formatiert die Felder im Grid
        /// </summary>
        /// <param name="col">Spalte</param>
        /// <param name="row">Zeile</param>
        /// <returns></returns>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
            VCellFormatter ret = null;
			VFixedCellFormatter fixedCellFormatter1 = new VFixedCellFormatter();
            VIntCellFormatter intFormatter = new VIntCellFormatter();

            // Column 1 (processing order) takes a required integer; columns 4 and 5 take
            // two-decimal fixed values; all other columns get no formatter.
            switch (col)
			{
                case 1:
                    intFormatter.SetInputRequired(true);
                    ret = intFormatter;
                    break;
				case 4:
				case 5:
					fixedCellFormatter1.SetDecimalPlaces(2);
                    ret = fixedCellFormatter1;
                    break;
				default:
                    ret = null;
                    break;
			}
            return ret ;
		}

        /// <summary>
        /// Prueft ob der Datensatz zum Firmenwechsel geeignet ist
        /// </summary>
        /// <returns></returns>
		public override Boolean IsCompanySelectable()
		{
            // Formula rows never allow a company change.
            bool ret = false;

            return ret ;
		}

        /// <summary>
        /// Prueft ob der Satz neu angelegt werden darf
        /// </summary>
        /// <returns></returns>
		public override Boolean IsCreateable()
		{
            // Always false; new rows are added through the frame's New action, which calls Create.
            bool ret = false;

            return ret ;
		}

        /// <summary>
        /// Holt den Translator fuer diese State
        /// </summary>
        /// <returns></returns>
		public override TVTranslator GetTranslator()
		{
            TVTranslator ret = mFrame.VTranslator1;

            return ret ;
		}

        /// <summary>
        /// Liefert die Bos der Liste zurueck
        /// </summary>
        /// <returns></returns>
		public override System.Collections.Generic.List<Formula> GetBos()
		{
            System.Collections.Generic.List<Formula> ret = mValueType.GetHistory().GetFormulas();

            return ret ;
		}

        /// <summary>
        /// setter fuer das BO
        /// </summary>
        /// <param name="valueType">Selektiertes ValueType</param>
		public virtual void SetBo(ValueType valueType)
		{
			this.mValueType = valueType;
		}

        /// <summary>
        /// Aktiviert das Speichern
        /// </summary>
		public override void EnableSave()
		{
			// Saving is enabled on the controller's current state as well as on this list, so
			// edits here also make the owning record saveable.
			GetController().GetCurrentState().EnableSave();
			base.EnableSave();
		}
		/// <summary>
		/// Retrieved alle Daten in das BO
		/// </summary>
		/// <returns>BO</returns>
		public System.Collections.Generic.List<Formula> GetmBos()
		{
            // Copies every grid row into its Formula by moving mPos over each row, since
            // RetrieveData only reads the row at mPos; the selection is put back afterwards.
            int savedPosition = mPos;
            mPos = 0;
            while (mPos < mBos.Count)
            {
                RetrieveData() ;
                ++mPos;
            }
            mPos = savedPosition;
            return mBos;
		}

        /// <summary>
        /// selektiert eine Zeile im Grid
        /// </summary>
        /// <param name="pos">pos</param>
        /// <returns></returns>
		public override Boolean GridSetSelected(int pos)
		{
			mPos = pos;
            return true;
		}


        /// <summary>
        /// loescht den Satz
        /// </summary>
		public override void Delete()
		{
			// After a row is removed the owning record must be saved, so saving is enabled.
			base.Delete();

			EnableSave();
		}

        /// <summary>
        /// prueft und setzt den state
        /// </summary>
		public override void CheckAndSetState()
		{
		}

        /// <summary>
        /// laedt nach dem speichern
        /// </summary>
		public override Boolean FillAfterCreate()
		{
            return true;
		}
		/// <summary>
		/// Setter mGridEditable
		/// </summary>
		/// <param name="editable">bool</param>
		public void SetGridEditable(bool editable)
		{
			this.mGridEditable = editable;
			// The grid is refreshed so cell editability is asked again; New and Delete follow the
			// same flag.
			this.mGrid.Refresh();
			mFrame.DeleteFormulaAction.Enabled = mGridEditable;
			mFrame.NewFormulaAction.Enabled = mGridEditable;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The frame and grid references to this state are cleared before the base
					// dispose, so neither calls back into a disposed state.
					mFrame.SetState(null);
					mGrid.SetState(null);
				}
				finally
				{
					// Runs even if clearing the references throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
