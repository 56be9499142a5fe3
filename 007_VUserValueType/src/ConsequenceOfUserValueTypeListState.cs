/*
 * Drives a grid listing the consequence records of one value type's history, plus fourteen combo
 * boxes (seven delivered, seven buffer) that edit the selected record. The value type comes in
 * through SetBo, and GetBos reads its history, so SetBo must be called before anything asks for
 * the rows. Selecting a row (GridSetSelected) copies the record's enum values into the boxes
 * through GetDeliveredAndBuffer and stores the record's id in the controller. ComboBoxesChange and
 * RetrieveData write the boxes back through SetDeliveredAndBuffer. The key column is filled
 * through the controller's value type search, SetGridEditable switches key editing and the new and
 * delete actions together, and Dispose unbinds the state from frame and grid before the base
 * disposal.
 */
using System.Collections.Generic;
using VarCom10;
using PersonnelGui;
using PersonnelWrapper;
using System.Runtime.ExceptionServices;

namespace VUserValueType
{
  public class ConsequenceOfUserValueTypeListState:VListState<ConsequenceOfValueType, EmptyData>
  {
    /// <summary>
    /// Identifier returned by GetId for this state.
    /// </summary>
    public static string STATE_ID = "ConsequenceOfUserValueTypeListState";
    private TVConsequenceOfUserValueTypeListFrame mFrame;
    private UserValueTypeController mController;
    /// <summary>
    /// Value type whose history owns the listed consequences; set only through SetBo, and read by
    /// GetBos and by FillData for its effective and valid dates.
    /// </summary>
    private ValueType mValueType;
    private DataSource<ConsequenceOfValueType, EmptyData> mDataSource;
    /// <summary>
    /// Starts false and changes only through SetGridEditable; it gates key-column editing, the F4
    /// look-up and the new and delete actions.
    /// </summary>
    private bool mGridEditable;

    /// <summary>
    /// The delivered and buffer combo boxes show the controller's lists, in the order that
    /// GetDeliveredAndBuffer and SetDeliveredAndBuffer map them by.
    /// </summary>
    public ConsequenceOfUserValueTypeListState(TVConsequenceOfUserValueTypeListFrame frame, UserValueTypeController controller, ConsequenceOfUserValueTypeListState dataSource) : base(controller)
    {
      mFrame = frame;
      mController = controller;
      mGrid = frame.Grid;
      mDataSource = dataSource;
      // Items are set only here; later code changes only SelectedIndex and maps it through lists
      // fetched again from the controller, so those lists must keep the order given here.
      mFrame.DelivieredFactor1VComboBox.VItems = controller.GetDelivieredValueTypeSelectionFactor1EnumStringList();
      mFrame.DelivieredFactor2VComboBox.VItems = controller.GetDelivieredValueTypeSelectionFactor2EnumStringList();
      mFrame.DelivieredResultVComboBox.VItems = controller.GetDelivieredValueTypeSelectionResultEnumStringList();
      mFrame.DelivieredPercentageVComboBox.VItems = controller.GetDelivieredValueTypeSelectionPercentageEnumStringList();
      mFrame.DelivieredPerformanceFactorVComboBox.VItems = controller.GetDelivieredValueTypeSelectionPerformanceFactorEnumStringList();
      mFrame.DelivieredCostCenterVComboBox.VItems = controller.GetDelivieredValueTypeSelectionCostCenterEnumStringList();
      mFrame.DelivieredCostUnitVComboBox.VItems = controller.GetDelivieredValueTypeSelectionCostUnitEnumStringList();
      mFrame.BufferFactor1VComboBox.VItems = controller.GetBufferSelectionFactor1EnumStringList();
      mFrame.BufferFactor2VComboBox.VItems = controller.GetBufferSelectionFactor2EnumStringList();
      mFrame.BufferResultVComboBox.VItems = controller.GetBufferSelectionResultEnumStringList();
      mFrame.BufferPercentageVComboBox.VItems = controller.GetBufferSelectionPercentageEnumStringList();
      mFrame.BufferPerformanceFactorVComboBox.VItems = controller.GetBufferSelectionPerformanceFactorEnumStringList();
      mFrame.BufferCostCenterVComboBox.VItems = controller.GetBufferSelectionCostCenterEnumStringList();
      mFrame.BufferCostUnitVComboBox.VItems = controller.GetBufferSelectionCostUnitEnumStringList();
    }
    /// <summary>
    /// The order matters: frame and grid are bound to this state first, then the boxes are reset to
    /// their first entries, rows are loaded, and the row matching the controller's stored
    /// consequence id is selected. If no valid row results, mPos becomes -1 and the boxes are
    /// disabled.
    /// </summary>
    public override void Initialize()
    {
      mFrame.SetState(this);
      mGrid.SetState(this);
      InitComboboxes();
      Load();
      SelectChangedRow();
      mController.UpdateActions();
      if(!IsValid())
      {
        mPos = -1;
      }
      FieldsEnabled(IsValid());
    }
    /// <summary>
    /// Refreshes the selected row: when the record has a consequence id, that value type is loaded
    /// at the owning value type's effective and valid dates, and its key goes into column 0 and its
    /// long description into column 1. The boxes are then loaded from the record. A record with an
    /// empty id leaves both the row and the boxes unchanged.
    /// </summary>
    public override void FillData()
    {
      ValueTypeShort valueType = null;
      ConsequenceOfValueType consequenceOfValueType = null;
      Guard guard = null;
      // Editor mode is switched off before the validity check, so it ends even when no row is
      // selected.
      mGrid.EditorMode = false;
      if(!IsValid())
      {
        return;
      }
      using(guard = new Guard(mDocumentController))
      {
        consequenceOfValueType = GetSelected();
        if(consequenceOfValueType.GetOidConsequenceOfValueType().Length > 0)
        {
          using(valueType = new ValueTypeShort())
          {
            try
            {
              valueType.Assign(ValueType.GetObjectFromObjectId(consequenceOfValueType.GetOidConsequenceOfValueType(), 
                mValueType.GetEffectiveFrom(), mValueType.GetValidFrom()));
            }
            catch(BaseWrapper.VException ex)
            {
              // A load failure is reported through the document controller rather than thrown to
              // the caller.
              mDocumentController.ShowException(ex);
            }
            mGrid.SetCellValue(0, mPos, valueType.GetRoot().GetVTypeKey());
            mGrid.SetCellValue(1, mPos, valueType.GetHistory().GetFoundationGeneral().GetLongDescription());
            GetDeliveredAndBuffer();
          }
        }
        FieldsEnabled(IsValid());
      }
    }
    /// <summary>
    /// Counterpart of the box part of FillData: writes the fourteen box selections into the
    /// selected record. With no valid row it only ends editor mode.
    /// </summary>
    public override void RetrieveData()
    {
      Guard guard = null;
      mGrid.EditorMode = false;
      if(!IsValid())
      {
        return;
      }
      using(guard = new Guard(mDocumentController))
      {
        SetDeliveredAndBuffer();
      }
    }
    public override string GetId()
    {
      return(STATE_ID);
    }
    /// <summary>
    /// Column 1, the description, is never editable. Column 0 follows mGridEditable, and rows that
    /// fail IsValid are never editable.
    /// </summary>
    public override bool GridIsCellEditable(int column, int row)
    {
      bool isCellEditable;
      if(IsValid(row))
      {
        if(column == 1)
        {
          isCellEditable = false;
        }
        else
        {
          isCellEditable = mGridEditable;
        }
      }
      else
      {
        isCellEditable = false;
      }
      return(isCellEditable);
    }
    /// <summary>
    /// Only column 0, the key look-up column, gets a detail formatter; every other column gets
    /// null. A new formatter is created on each call, whatever the column.
    /// </summary>
    public override VCellFormatter GridGetCellFormatter(int col, int row)
    {
      VCellFormatter formater;
      VIntDetailCellFormatter valueCellFormater = null;
      valueCellFormater = new VIntDetailCellFormatter();
      if(col == 0)
      {
        formater = valueCellFormater;
      }
      else
      {
        formater = null;
      }
      return(formater);
    }
    /// <summary>
    /// The key column is a look-up: a typed number that hits one value type takes it, F4 shows
    /// the search; the chosen value type becomes the row's consequence.
    /// </summary>
    public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
    {
      // Look-ups are ignored outside the key column, on invalid rows and while the grid is
      // read-only.
      if(col != 0 || !IsValid(row) || !mGridEditable)
      {
        return;
      }
      PForms.TVValueTypeAllSearchForm form = mController.GetValueTypeAllSearchForm();
      if(form.Search(s, mustShow) == System.Windows.Forms.DialogResult.OK)
      {
        // After OK the row's consequence id becomes the chosen value type's object id, and s,
        // passed by ref, becomes its key as text. For example, choosing a value type with key 42
        // leaves s as "42". FillRow then redraws the row and saving is enabled.
        mBos[row].SetOidConsequenceOfValueType(form.GetSelected().GetRoot().GetObjectID());
        s = "" + form.GetSelected().GetRoot().GetVTypeKey();
        FillRow(row);
        EnableSave();
      }
    }
    /// <summary>
    /// This list offers neither company selection nor the base create path.
    /// </summary>
    public override bool IsCompanySelectable()
    {
      return(false);
    }
    public override bool IsCreateable()
    {
      return(false);
    }
    public override TVTranslator GetTranslator()
    {
      return(mFrame.VTranslator1);
    }
    /// <summary>
    /// Rows are the consequences of the history of the value type given to SetBo; before SetBo,
    /// mValueType is null and this call fails.
    /// </summary>
    public override List<ConsequenceOfValueType> GetBos()
    {
      return(mValueType.GetHistory().GetConsequenceOfValueTypes());
    }
    public void SetBo(ValueType valueType)
    {
      mValueType = valueType;
    }
    /// <summary>
    /// Enables saving on whichever state the controller reports as current as well as on this one,
    /// so an edit here can be saved from there.
    /// </summary>
    public override void EnableSave()
    {
      GetController().GetCurrentState().EnableSave();
      base.EnableSave();
    }
    /// <summary>
    /// Calls RetrieveData once per row, so the selected record gets the current box values before
    /// mBos is returned. Each temporary copy made in the loop is disposed at once, and an empty
    /// list retrieves nothing.
    /// </summary>
    public List<ConsequenceOfValueType> GetmBos()
    {
      for(int i = 0;i < mBos.Count;++i)
      {
        using(ConsequenceOfValueType consequenceOfValueType = new ConsequenceOfValueType())
        {
          RetrieveData();
          consequenceOfValueType.Assign(mBos[i]);
        }
      }
      return(mBos);
    }
    /// <summary>
    /// Empties mBos through ClearBos and returns that same list.
    /// </summary>
    public List<ConsequenceOfValueType> GetEmptymBos()
    {
      ClearBos();
      return(mBos);
    }
    /// <summary>
    /// mPos is stored even for an invalid position such as -1. Only a valid position loads the
    /// boxes and stores the record's id in the controller, which SelectChangedRow later uses to
    /// find the row again.
    /// </summary>
    public override bool GridSetSelected(int pos)
    {
      mPos = pos;
      bool setSelected;
      if(IsValid(pos))
      {
        GetDeliveredAndBuffer();
        mController.SetOidVTypeOfConsequence(GetSelected().GetObjectID());
        setSelected = true;
      }
      else
      {
        setSelected = false;
      }
      return(setSelected);
    }
    /// <summary>
    /// After the base removes the row, an empty list resets and disables the boxes because no
    /// record is left to edit; otherwise a row is selected again so the boxes show an existing
    /// record.
    /// </summary>
    public override void Delete()
    {
      base.Delete();
      EnableSave();
      if(mBos.Count == 0)
      {
        InitComboboxes();
        FieldsEnabled(false);
      }
      else
      {
        SelectChangedRow();
      }
    }
    public override void CheckAndSetState()
    {
    }
    public override bool FillAfterCreate()
    {
      bool fill;
      fill = true;
      return(fill);
    }

    /// <summary>
    /// Unbinds this state from the frame and grid, undoing the SetState calls made in Initialize;
    /// Dispose calls it.
    /// </summary>
    private void ff()
    {
      mFrame.SetState(null);
      mGrid.SetState(null);
    }

    /// <summary>
    /// Writes a box change straight into the selected record and enables saving.
    /// </summary>
    public void ComboBoxesChange()
    {
      SetDeliveredAndBuffer();
      EnableSave();
    }
    /// <summary>
    /// Each box gets the index that the record's enum value has in the same list the constructor
    /// gave that box, so box entries and list entries stay aligned. For example, a value at
    /// position 2 of its list selects the box's third entry. A valid selected row is required.
    /// </summary>
    public void GetDeliveredAndBuffer()
    {
      ConsequenceOfValueType consequence = null;
      consequence = GetSelected();
      mFrame.DelivieredFactor1VComboBox.SelectedIndex = mController.GetDelivieredValueTypeSelectionFactor1EnumStringList().GetIndex(consequence.GetDelivieredFactor1());
      mFrame.DelivieredFactor2VComboBox.SelectedIndex = mController.GetDelivieredValueTypeSelectionFactor2EnumStringList().GetIndex(consequence.GetDelivieredFactor2());
      mFrame.DelivieredResultVComboBox.SelectedIndex = mController.GetDelivieredValueTypeSelectionResultEnumStringList().GetIndex(consequence.GetDelivieredResult());
      mFrame.DelivieredPercentageVComboBox.SelectedIndex = mController.GetDelivieredValueTypeSelectionPercentageEnumStringList().GetIndex(consequence.GetDelivieredPercentage());
      mFrame.DelivieredPerformanceFactorVComboBox.SelectedIndex = mController.GetDelivieredValueTypeSelectionPerformanceFactorEnumStringList().GetIndex(consequence.GetDelivieredPerformanceFactor());
      mFrame.DelivieredCostCenterVComboBox.SelectedIndex = mController.GetDelivieredValueTypeSelectionCostCenterEnumStringList().GetIndex(consequence.GetDelivieredCostCenter());
      mFrame.DelivieredCostUnitVComboBox.SelectedIndex = mController.GetDelivieredValueTypeSelectionCostUnitEnumStringList().GetIndex(consequence.GetDelivieredCostUnit());

      mFrame.BufferFactor1VComboBox.SelectedIndex = mController.GetBufferSelectionFactor1EnumStringList().GetIndex(consequence.GetBufferFactor1());
      mFrame.BufferFactor2VComboBox.SelectedIndex = mController.GetBufferSelectionFactor2EnumStringList().GetIndex(consequence.GetBufferFactor2());
      mFrame.BufferResultVComboBox.SelectedIndex = mController.GetBufferSelectionResultEnumStringList().GetIndex(consequence.GetBufferResult());
      mFrame.BufferPercentageVComboBox.SelectedIndex = mController.GetBufferSelectionPercentageEnumStringList().GetIndex(consequence.GetBufferPercentage());
      mFrame.BufferPerformanceFactorVComboBox.SelectedIndex = mController.GetBufferSelectionPerformanceFactorEnumStringList().GetIndex(consequence.GetBufferPerformanceFactor());
      mFrame.BufferCostCenterVComboBox.SelectedIndex = mController.GetBufferSelectionCostCenterEnumStringList().GetIndex(consequence.GetBufferCostCenter());
      mFrame.BufferCostUnitVComboBox.SelectedIndex = mController.GetBufferSelectionCostUnitEnumStringList().GetIndex(consequence.GetBufferCostUnit());
    }
    /// <summary>
    /// Mirror of GetDeliveredAndBuffer: each box index maps back to an enum through the same list,
    /// so the two methods must be changed together.
    /// </summary>
    public void SetDeliveredAndBuffer()
    {
      ConsequenceOfValueType consequence = null;
      consequence = GetSelected();
      consequence.SetDelivieredFactor1(mController.GetDelivieredValueTypeSelectionFactor1EnumStringList().GetEnum(mFrame.DelivieredFactor1VComboBox.SelectedIndex));
      consequence.SetDelivieredFactor2(mController.GetDelivieredValueTypeSelectionFactor2EnumStringList().GetEnum(mFrame.DelivieredFactor2VComboBox.SelectedIndex));
      consequence.SetDelivieredResult(mController.GetDelivieredValueTypeSelectionResultEnumStringList().GetEnum(mFrame.DelivieredResultVComboBox.SelectedIndex));
      consequence.SetDelivieredPercentage(mController.GetDelivieredValueTypeSelectionPercentageEnumStringList().GetEnum(mFrame.DelivieredPercentageVComboBox.SelectedIndex));
      consequence.SetDelivieredPerformanceFactor(mController.GetDelivieredValueTypeSelectionPerformanceFactorEnumStringList().GetEnum(mFrame.DelivieredPerformanceFactorVComboBox.SelectedIndex));
      consequence.SetDelivieredCostCenter(mController.GetDelivieredValueTypeSelectionCostCenterEnumStringList().GetEnum(mFrame.DelivieredCostCenterVComboBox.SelectedIndex));
      consequence.SetDelivieredCostUnit(mController.GetDelivieredValueTypeSelectionCostUnitEnumStringList().GetEnum(mFrame.DelivieredCostUnitVComboBox.SelectedIndex));

      consequence.SetBufferFactor1(mController.GetBufferSelectionFactor1EnumStringList().GetEnum(mFrame.BufferFactor1VComboBox.SelectedIndex));
      consequence.SetBufferFactor2(mController.GetBufferSelectionFactor2EnumStringList().GetEnum(mFrame.BufferFactor2VComboBox.SelectedIndex));
      consequence.SetBufferResult(mController.GetBufferSelectionResultEnumStringList().GetEnum(mFrame.BufferResultVComboBox.SelectedIndex));
      consequence.SetBufferPercentage(mController.GetBufferSelectionPercentageEnumStringList().GetEnum(mFrame.BufferPercentageVComboBox.SelectedIndex));
      consequence.SetBufferPerformanceFactor(mController.GetBufferSelectionPerformanceFactorEnumStringList().GetEnum(mFrame.BufferPerformanceFactorVComboBox.SelectedIndex));
      consequence.SetBufferCostCenter(mController.GetBufferSelectionCostCenterEnumStringList().GetEnum(mFrame.BufferCostCenterVComboBox.SelectedIndex));
      consequence.SetBufferCostUnit(mController.GetBufferSelectionCostUnitEnumStringList().GetEnum(mFrame.BufferCostUnitVComboBox.SelectedIndex));
    }
    /// <summary>
    /// Looks for the row whose object id equals the id stored in the controller. If several rows
    /// match, the last one wins; if none matches, mPos keeps its previous value. The grid gets
    /// focus only while this state is current, then the row is selected and GridSetSelected loads
    /// its boxes.
    /// </summary>
    public void SelectChangedRow()
    {
      for(int i = 0;i < mBos.Count;++i)
      {
        if(mBos[i].GetObjectID() == mController.GetOidVTypeOfConsequence())
        {
          mPos = i;
        }
      }
        mController.UpdateActions();
        if(IsCurrentState())
        {
          mGrid.Focus();
        }       
      mGrid.SelectRow(mPos);
      GridSetSelected(mPos);
    }
    /// <summary>
    /// Puts every box on its first entry; Initialize and Delete use this when there is no record to
    /// show.
    /// </summary>
    public void InitComboboxes()
    {
      mFrame.DelivieredFactor1VComboBox.SelectedIndex = 0;
      mFrame.DelivieredFactor2VComboBox.SelectedIndex = 0;
      mFrame.DelivieredResultVComboBox.SelectedIndex = 0;
      mFrame.DelivieredPercentageVComboBox.SelectedIndex = 0;
      mFrame.DelivieredPerformanceFactorVComboBox.SelectedIndex = 0;
      mFrame.DelivieredCostCenterVComboBox.SelectedIndex = 0;
      mFrame.DelivieredCostUnitVComboBox.SelectedIndex = 0;
      mFrame.BufferFactor1VComboBox.SelectedIndex = 0;
      mFrame.BufferFactor2VComboBox.SelectedIndex = 0;
      mFrame.BufferResultVComboBox.SelectedIndex = 0;
      mFrame.BufferPercentageVComboBox.SelectedIndex = 0;
      mFrame.BufferPerformanceFactorVComboBox.SelectedIndex = 0;
      mFrame.BufferCostCenterVComboBox.SelectedIndex = 0;
      mFrame.BufferCostUnitVComboBox.SelectedIndex = 0;
    }
    /// <summary>
    /// Enables or disables all fourteen boxes together.
    /// </summary>
    public void FieldsEnabled(bool enabled)
    {
      mFrame.DelivieredFactor1VComboBox.Enabled = enabled;
      mFrame.DelivieredFactor2VComboBox.Enabled = enabled;
      mFrame.DelivieredResultVComboBox.Enabled = enabled;
      mFrame.DelivieredPercentageVComboBox.Enabled = enabled;
      mFrame.DelivieredPerformanceFactorVComboBox.Enabled = enabled;
      mFrame.DelivieredCostCenterVComboBox.Enabled = enabled;
      mFrame.DelivieredCostUnitVComboBox.Enabled = enabled;
      mFrame.BufferFactor1VComboBox.Enabled = enabled;
      mFrame.BufferFactor2VComboBox.Enabled = enabled;
      mFrame.BufferResultVComboBox.Enabled = enabled;
      mFrame.BufferPercentageVComboBox.Enabled = enabled;
      mFrame.BufferPerformanceFactorVComboBox.Enabled = enabled;
      mFrame.BufferCostCenterVComboBox.Enabled = enabled;
      mFrame.BufferCostUnitVComboBox.Enabled = enabled;
    }
    /// <summary>
    /// The grid is refreshed after the flag changes, and the new and delete actions follow the same
    /// flag.
    /// </summary>
    public void SetGridEditable(bool setEditable)
    {
      mGridEditable = setEditable;
      mGrid.Refresh();
      mFrame.DeleteValueTypeAction.Enabled = mGridEditable;
      mFrame.NewValueTypeAction.Enabled = mGridEditable;
    }

    /// <summary>
    /// On the .NET Framework this attribute lets the method handle corrupted-state exceptions.
    /// </summary>
    [HandleProcessCorruptedStateExceptions()]
    protected override void Dispose(bool disposing)
    {
      if(disposing)
      {
        // Unbinding runs inside try so base.Dispose(true) in finally still runs if ff throws.
        try
        {
          ff();
        }
        finally
        {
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
