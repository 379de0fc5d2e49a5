/*
 * Binds one ITEM row to the editing controls of this user control and writes it back; the row is
 * picked by Id and limited to the current AppData.Id_File. LoadData fills the controls through
 * Query_Enter and points the attached document, journal and people lists at the same Id. SaveData
 * does the reverse mapping, stamps Mod_Date and posts. Post and RefreshData ask the user before
 * saving when IsAdd or IsMod is set. Navigation and deletion get a neighbouring Id from
 * DataBaseLib and pass it to Set. In design mode or with the connection closed, the database is
 * skipped and the controls are cleared instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using Ctrls;
using CommonLib;
using AppLib;
using SharewareLib;

namespace PeldeNex.Contrats.Components
{
  public partial class EnterItemCtrl : System.Windows.Forms.UserControl
  {
    #region Methodes publiques

    /// <summary>
    /// An Id of -1 means there is no record, so the controls are cleared; an Id with no matching
    /// row is cleared the same way. On either path the record then counts as unmodified, and the
    /// control states, the duplicate-code warning and the title are refreshed.
    /// </summary>
    public void LoadData()
    {
      // This is set before the database checks, so the currency symbol also shows on an empty or
      // design-time control.
      Ed_AnnualCost.Symbol = Culture.CurrencySymbolString;

      if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && Id != -1)
      {
        // The child lists are refreshed before the main query runs, so they follow the new Id even
        // if the ITEM row turns out to be missing.
        GedTabsCtrl.Id_File = AppData.Id_File;
        GedTabsCtrl.Id_Ref = Id;
        GedTabsCtrl.RefreshData();
        GedTabsCtrl.SelectNoEmptyTab();
        EventJournalListCtrl.RefId = Id;
        EventJournalListCtrl.RefreshList(-1);
        ItemPeopleListCtrl.ItemId = Id;
        ItemPeopleListCtrl.RefreshList(-1);

        // Replacing the WHERE line narrows the reusable query to a single row; Id is an int, so
        // the concatenation yields only digits.
        Query_Enter.ReplaceWhereLine("WHERE [ITEM].[Id]=" + Id.ToString());
        Query_Enter.Open();
        if (!Query_Enter.IsEmpty())
        {
          Ed_Code.Text = Query_Enter.GetField("Code").ToString();
          Cb_Title.Text = Query_Enter.GetField("Title").ToString();
          StatusCtrl.Id = Convert.ToInt32(Query_Enter.GetField("Id_Status"));
          Ed_NoContract.Text = Query_Enter.GetField("NoContract").ToString();
          DateTime_SignDate.Value = Query_Enter.GetField("SignDate");
          DateTime_StartDate.Value = Query_Enter.GetField("StartDate");
          Ed_Reference.Text = Query_Enter.GetField("Reference").ToString();
          Cb_Medium.Text = Query_Enter.GetField("Medium").ToString();
          cb_LengthMonth.Value = Convert.ToInt32(Query_Enter.GetField("Length_Month"));
          Check_AlarmActive.Checked = Convert.ToBoolean(Query_Enter.GetField("Alarm_Active"));
          cb_AlarmMonth.Value = Convert.ToInt32(Query_Enter.GetField("Alarm_Month"));
          Ed_AnnualCost.Value = Convert.ToDecimal(Query_Enter.GetField("AnnualCost"));
          SelectCategoryCtrl.Id = Convert.ToInt32(Query_Enter.GetField("Id_Category"));
          SelectLocationCtrl.Id = Convert.ToInt32(Query_Enter.GetField("Id_Location"));
          Ed_Description.Text = Query_Enter.GetField("Description").ToString();
          Ed_Keyword.Text = Query_Enter.GetField("Keyword").ToString();
          Check_TacitRenewal.Checked = Convert.ToBoolean(Query_Enter.GetField("TacitRenewal"));
          CustomFieldsPanel.FieldMisc01 = Query_Enter.GetField("Misc01").ToString();
          CustomFieldsPanel.FieldMisc02 = Query_Enter.GetField("Misc02").ToString();
          CustomFieldsPanel.FieldMisc03 = Query_Enter.GetField("Misc03").ToString();
          CustomFieldsPanel.FieldMisc04 = Query_Enter.GetField("Misc04").ToString();
          CustomFieldsPanel.FieldMisc05 = Query_Enter.GetField("Misc05").ToString();
          CustomFieldsPanel.FieldMisc06 = Query_Enter.GetField("Misc06").ToString();
          CustomFieldsPanel.FieldMisc07 = Query_Enter.GetField("Misc07").ToString();
          CustomFieldsPanel.FieldMisc08 = Query_Enter.GetField("Misc08").ToString();
          CustomFieldsPanel.FieldMisc09 = Query_Enter.GetField("Misc09").ToString();
          CustomFieldsPanel.FieldMisc10 = Query_Enter.GetField("Misc10").ToString();
          CustomFieldsPanel.FieldMisc11 = Query_Enter.GetField("Misc11").ToString();
          CustomFieldsPanel.FieldMisc12 = Query_Enter.GetField("Misc12").ToString();
        }
        else
          ClearData();
        Query_Enter.Close();
      }
      else
        ClearData();

      // This is reset after the controls are filled, so the values just loaded count as unmodified
      // whatever their change handlers did.
      IsMod = false;
      ControlsState();
      // CheckCode runs only after Id and Ed_Code are set, because it compares this code with other
      // rows of the same file.
      CheckCode();
      RefreshTitle();
    }
    /// <summary>
    /// Nothing is written when ReadOnly is set or the database is unavailable; the controls are
    /// cleared instead. A new record (Id -1) is first created by AddData, and the same open, set
    /// and post sequence then fills it. However it ends, IsAdd and IsMod end false, AfterPost is
    /// raised and the control states are refreshed.
    /// </summary>
    public void SaveData()
    {
      if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && !ReadOnly)
      {
        if (Id == -1)
          AddData();
        // For a new record this uses the Id left by AddData; if no row matches, nothing is posted
        // and the controls are cleared.
        Query_Enter.ReplaceWhereLine("WHERE [ITEM].[Id]=" + Id.ToString());
        Query_Enter.Open();
        if (!Query_Enter.IsEmpty())
        {
          Query_Enter.SetField("Code", Ed_Code.Text);
          Query_Enter.SetField("Title", Cb_Title.Text);
          Query_Enter.SetField("Id_Status", StatusCtrl.Id);
          Query_Enter.SetField("NoContract", Ed_NoContract.Text);
          Query_Enter.SetField("SignDate", DateTime_SignDate.Value);
          Query_Enter.SetField("StartDate", DateTime_StartDate.Value);
          Query_Enter.SetField("TermDate", DateTime_TermDate.Value);
          Query_Enter.SetField("Reference", Ed_Reference.Text);
          Query_Enter.SetField("Medium", Cb_Medium.Text);
          Query_Enter.SetField("Length_Month", cb_LengthMonth.Value);
          Query_Enter.SetField("Alarm_Active", Check_AlarmActive.Checked);
          Query_Enter.SetField("Alarm_Month", cb_AlarmMonth.Value);
          Query_Enter.SetField("AnnualCost", Ed_AnnualCost.Value);
          Query_Enter.SetField("Id_Category", SelectCategoryCtrl.Id);
          Query_Enter.SetField("Id_Location", SelectLocationCtrl.Id);
          Query_Enter.SetField("Description", Ed_Description.Text);
          Query_Enter.SetField("Keyword", Ed_Keyword.Text);
          Query_Enter.SetField("TacitRenewal", Check_TacitRenewal.Checked);
          Query_Enter.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
          Query_Enter.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
          Query_Enter.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
          Query_Enter.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
          Query_Enter.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
          Query_Enter.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
          Query_Enter.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
          Query_Enter.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
          Query_Enter.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
          Query_Enter.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
          Query_Enter.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
          Query_Enter.SetField("Misc12", CustomFieldsPanel.FieldMisc12);
          // Mod_Date comes from the local clock at save time, not from any control.
          Query_Enter.SetField("Mod_Date", System.DateTime.Now);
          Query_Enter.Post();

          // The code counter moves on only after posting an added record, and only when counting
          // is enabled for this item's key, so saving an existing record never uses up a code.
          if (IsAdd && DataBaseLib.CodeCounter.Enabled(Item.ToString()))
          {
            DataBaseLib.CodeCounter.IncInDataBase(Item.ToString());
          }
        }
        else
          ClearData();
        Query_Enter.Close();
      }
      else
        ClearData();

      // Both flags are cleared before the event is raised, so AfterPost handlers always receive
      // false for IsAdd and IsMod.
      IsAdd = false;
      IsMod = false;
      OnAfterPost(new CtrlEventArgs(Id, IsAdd, IsMod));
      ControlsState();
    }
    /// <summary>
    /// Saves only on Yes; on No the pending edits stay in the controls and the flags stay set.
    /// </summary>
    public void Post()
    {
      if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
      {
        if (IsAdd || IsMod)
        {
          if (MessageBox.Show("L'enregistrement en cours a été modifié. \r\nSouhaitez-vous enregistrer ces modifications ?", "Confirmation",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            SaveData();
        }
      }
    }
    /// <summary>
    /// Unlike Post, this reloads the record whatever the answer, so choosing No throws away the
    /// unsaved edits.
    /// </summary>
    public void RefreshData()
    {
      if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
      {
        if (IsAdd || IsMod)
        {
          if (MessageBox.Show("L'enregistrement en cours a été modifié. \r\nSouhaitez-vous enregistrer ces modifications ?", "Confirmation",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            SaveData();
        }
        LoadData();
      }
    }
    /// <summary>
    /// Moves the start date forward by the contract length: with a length of 12 it moves one year.
    /// DateTime.AddMonths clamps the day when the target month is shorter. Only the control
    /// changes; nothing is saved here.
    /// </summary>
    public void Renewal()
    {
      DateTime_StartDate.Value = DateTime_StartDate.Date.AddMonths(cb_LengthMonth.Value);
    }
    #endregion

    #region Gestion des évènements de EnterItemCtrl
    /// <summary>
    /// Picking a category or location goes through the same change handler as typing in the text
    /// boxes.
    /// </summary>
    private void SelectCategoryCtrl_SelectionChanged(object sender, System.EventArgs e)
    {
      Ed_TextChanged(sender, e);
    }
    private void SelectLocationCtrl_SelectionChanged(object sender, EventArgs e)
    {
      Ed_TextChanged(sender, e);
    }
    #endregion

    #region Gestion des évènements de ContextMenu

    /// <summary>
    /// Each menu item copies the enabled and visible flags of its matching Control...State object,
    /// so the menu matches the current state each time it opens.
    /// </summary>
    private void ContextMenu_Opening(object sender, CancelEventArgs e)
    {
      Menu_Add.Enabled = ControlAddState.Enabled;
      Menu_Add.Visible = ControlAddState.Visible;

      Menu_Edit.Enabled = ControlEditState.Enabled;
      Menu_Edit.Visible = ControlEditState.Visible;

      Menu_Delete.Enabled = ControlDeleteState.Enabled;
      Menu_Delete.Visible = ControlDeleteState.Visible;

      Menu_First.Enabled = ControlFirstState.Enabled;
      Menu_First.Visible = ControlFirstState.Visible;

      Menu_Prior.Enabled = ControlPriorState.Enabled;
      Menu_Prior.Visible = ControlPriorState.Visible;

      Menu_Next.Enabled = ControlNextState.Enabled;
      Menu_Next.Visible = ControlNextState.Visible;

      Menu_Last.Enabled = ControlLastState.Enabled;
      Menu_Last.Visible = ControlLastState.Visible;

      Menu_PrintFich.Enabled = ControlPrintFichState.Enabled;
      Menu_PrintFich.Visible = ControlPrintFichState.Visible;
    }
    /// <summary>
    /// In a shareware build that has reached its add limit, the user gets the limit message and the
    /// shareware dialog instead of a new record.
    /// </summary>
    private void Menu_Add_Click(object sender, EventArgs e)
    {
      if (Key.IsShareware() && !Demo.CanAdd())
      {
        Demo.NotCanAddMsg();
        SharewareLib.Dialog.Message();
      }
      else
        Add();
    }
    private void Menu_Delete_Click(object sender, EventArgs e)
    {
      // The prior Id is read before the delete, while the current row still exists to anchor the
      // ordering; if the user declines, it goes unused.
      int Id_Prior = DataBaseLib.DB.Command.GetPriorId("[ITEM]", "[ITEM].[Id_File]=" + AppData.Id_File.ToString(), OrderBy, Id);
      if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de ce contrat ?", "Delete_Item"))
      {
        Item.Delete(Id);
        OnAfterDelete(new CtrlEventArgs(Id, IsAdd, IsMod));
        // The deleted record is not offered for saving; deleting the first one moves to the new first.
        Set(Id_Prior != Id ? Id_Prior : DataBaseLib.DB.Command.GetFirstId("[ITEM]", "[ITEM].[Id_File]=" + AppData.Id_File.ToString(), OrderBy), false);
      }
    }
    private void Menu_Post_Click(object sender, EventArgs e)
    {
      SaveData();
    }
    private void Menu_First_Click(object sender, EventArgs e)
    {
      // First, prior, next and last all stay within the current file and use OrderBy, the same
      // order the delete fallback follows.
      Set(DataBaseLib.DB.Command.GetFirstId("[ITEM]", "[ITEM].[Id_File]=" + AppData.Id_File.ToString(), OrderBy));
    }
    private void Menu_Prior_Click(object sender, EventArgs e)
    {
      Set(DataBaseLib.DB.Command.GetPriorId("[ITEM]", "[ITEM].[Id_File]=" + AppData.Id_File.ToString(), OrderBy, Id));
    }
    private void Menu_Next_Click(object sender, EventArgs e)
    {
      Set(DataBaseLib.DB.Command.GetNextId("[ITEM]", "[ITEM].[Id_File]=" + AppData.Id_File.ToString(), OrderBy, Id));
    }
    private void Menu_Last_Click(object sender, EventArgs e)
    {
      Set(DataBaseLib.DB.Command.GetLastId("[ITEM]", "[ITEM].[Id_File]=" + AppData.Id_File.ToString(), OrderBy));
    }
    private void Menu_Report_Fich_Click(object sender, EventArgs e)
    {
      // The report receives only the stored Id.
      Reports.Item.Fich(Id);
    }
    /// <summary>
    /// Routed to the shared change handler like the other inputs.
    /// </summary>
    private void Cb_Designation_Change(object sender, System.EventArgs e)
    {
      Ed_TextChanged(sender, e);
    }

    #endregion

    #region Vérification pour ne pas avoir deux fois le même code

    /// <summary>
    /// An unsaved record (Id -1) or an empty code never shows the warning. The check only
    /// highlights the box; SaveData does not consult it, so a duplicate code can still be saved.
    /// </summary>
    public void CheckCode()
    {
      if (Id != -1 && Ed_Code.Text != "")
      {
        // Quotes are doubled for the SQL literal, so O'Neil becomes O''Neil. The current row is
        // excluded by Id, so only another record of the file with the same code shows the warning.
        if (DataBaseLib.DB.Command.GetId("[ITEM]", "[ITEM].[Id_File]=" + AppData.Id_File.ToString() + " AND [ITEM].[Code]='" + Ed_Code.Text.Replace("'", "''") + "' AND [ITEM].[Id]!=" + Id.ToString()) != -1)
        {
          // For example, if two contracts in the same file both use code A1, editing either one
          // turns its code box orange-red.
          Ed_Code.BackColor = Color.OrangeRed;
          Lab_CodeWarning.Visible = true;
        }
        else
        {
          Ed_Code.BackColor = SystemColors.Window;
          Lab_CodeWarning.Visible = false;
        }
      }
      else
      {
        Ed_Code.BackColor = SystemColors.Window;
        Lab_CodeWarning.Visible = false;
      }
    }
    /// <summary>
    /// CheckCode runs first, so the warning updates with every change to the code.
    /// </summary>
    private void Ed_Code_TextChanged(object sender, EventArgs e)
    {
      CheckCode();
      Ed_TextChanged(sender, e);
    }
    #endregion

    #region Creation des evenements du EnterItemCtrl
    /// <summary>
    /// Raised by SaveData on every call, even when nothing was written because the control was
    /// read-only or the database was closed.
    /// </summary>
    public event AfterPostEventHandler AfterPost;
    protected virtual void OnAfterPost(CtrlEventArgs e)
    {
      if (AfterPost != null)
      {
        AfterPost(this, e);
      }
    }
    public event AfterChangeEventHandler AfterChange;
    protected virtual void OnAfterChange(CtrlEventArgs e)
    {
      if (AfterChange != null)
      {
        AfterChange(this, e);
      }
    }
    public event AfterDeleteEventHandler AfterDelete;
    /// <summary>
    /// Raised with the deleted Id before moving to another record, so handlers can still see which
    /// row was removed.
    /// </summary>
    protected virtual void OnAfterDelete(CtrlEventArgs e)
    {
      if (AfterDelete != null)
      {
        AfterDelete(this, e);
      }
    }
    #endregion

    #region  Code généré par le Concepteur Windows Form 

    /// <Summary>
    /// Nettoyage des ressources utilisées.
    /// </Summary>
    protected override void Dispose(bool disposing)
    {
      // The designer components are disposed only on an explicit Dispose, not from a finalizer;
      // the base class is disposed in both cases.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
