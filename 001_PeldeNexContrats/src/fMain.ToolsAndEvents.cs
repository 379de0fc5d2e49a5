/*
 * Handles the main window's Tools menu and keeps its panels in step: compacting the database,
 * changing the data location, erasing all data, importing and exporting people and items,
 * duplicating an item, and opening helper dialogs or programs. Long operations disable the form's
 * controls and re-enable them in a finally block, so the form comes back even if the work throws.
 * The tree and the item entry control stay in sync: selecting a tree node loads the item, and
 * saving or deleting an item updates the tree, the alarm button and the control states.
 * CheckRegistrationKey stores a loaded key string in this.Tag and a "0"/"1" flag in
 * UpdateVersionBtnCtrl.Tag, which both timers later read to set AppData.bart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Media;

using AppLib;
using CommonLib;
using SharewareLib;
using DataBaseLib;
using EncryptionLib;
using NetLib;
using ReportLib;

namespace PeldeNex.Contrats
{
	public partial class fMain : System.Windows.Forms.Form
	{
		//-----------------------------------------------------------------------------------------

		#region Menu Outils

		//----------------------------------------------------
		private void Menu_Tools_Backup_Log_Click(object sender, System.EventArgs e)
		{
			// The dialog is shown modally, and Dispose is called afterwards because a form shown
			// with ShowDialog is not disposed when it closes.
			CommonForm.BackupLog FrmBackupLog=new CommonForm.BackupLog();
			FrmBackupLog.ShowDialog();
			FrmBackupLog.Dispose();
		}
		//----------------------------------------------------
		private void Menu_Tools_Backup_Repare_Click(object sender, System.EventArgs e)
		{
			// Answering No leaves the database and the form untouched.
			if( MessageBox.Show("Confirmez-vous le compactage de la base de données ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes )
			{
				EnableFormControls( false );
				try
				{
					// Only the SQLite type does any work here; the OleDb case and any other type
					// pass straight through the switch.
					switch( DB.DataBaseType )
					{
						case TDataBaseType.dbt_OleDb:
							break;
						case TDataBaseType.dbt_Sqlite:
							DB.Tools.CompactSQLiteDataBase(true);
							break;
					}
					// When AppData.bart is set, SLib.sk.Delete is also called after the compaction
					// step.
					if(AppData.bart)
					{
						SLib.sk.Delete();
					}
				}
				finally
				{
					// Runs even if compaction throws, so the controls are re-enabled and their
					// states recomputed.
					EnableFormControls( true );
					ControlsState();
				}
			}
		}

		//----------------------------------------------------
		private void Menu_Tools_Data_Location_Click(object sender, System.EventArgs e)
		{
			EnableFormControls( false );
			try
			{
				// The current file is closed, reopened and the demo-data button state recomputed
				// only when the location dialog returns true.
				if( CommonForm.Dialog.DataLocation.Show() )
				{
					CloseFile();
					InitializeFile();
					BtnEraseDemoDataState();
				}
			}
			finally
			{
				EnableFormControls( true );
			}
		}
		//----------------------------------------------------
		private void Menu_Tools_Data_EraseAll_Click(object sender, System.EventArgs e)
		{
			if( CommonLib.Dialog.ConfirmMsg( "Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données (dossiers, catégories, localisations, archives, ...)" ) )
			{
				// Data is deleted first, then the file is closed and the whole form refreshed, so
				// the display matches the emptied store.
				Data.DeleteAll();
				CloseFile();
				RefreshAllMainForm();
				ControlsPosition();
				ControlsState();
			}
		}

		//----------------------------------------------------
		private void Menu_Tools_Import_People_Click(object sender, System.EventArgs e)
		{
			People.Data.Import.Dialog.Show();
		}
		//----------------------------------------------------
		private void Menu_Tools_Import_Item_Click(object sender, System.EventArgs e)
		{
			// All four tree node groups are refreshed, but only when the import dialog returns
			// true.
			if( Item.Data.Import.Dialog.Show() )
			{
				MainTreeCtrl.UpdateCategoryNodes();
				MainTreeCtrl.UpdateLocationNodes();
				MainTreeCtrl.UpdateAllPeopleNodes();
				MainTreeCtrl.UpdateItemsInTree();
			}
		}

		//----------------------------------------------------
		private void Menu_Tools_Export_People_Click(object sender, System.EventArgs e)
		{
			// The filter limits the export to the current file; with Id_File 5 it reads
			// "[PEOPLE].[Id_File]=5".
			People.Data.Export.Dialog.Show( "[PEOPLE].[Id_File]="+AppData.Id_File.ToString(), "" );
		}
		//----------------------------------------------------
		private void Menu_Tools_Export_Item_Click(object sender, System.EventArgs e)
		{
			Item.Data.Export.Dialog.Show( "[ITEM].[Id_File]="+AppData.Id_File.ToString(), "" );
		}

		//----------------------------------------------------
		private void Menu_Tools_Agenda_Click(object sender, System.EventArgs e)
		{
			SmartOrg.Dialog.AgendaWeek.Show(false, true);
		}
		//----------------------------------------------------
		private void Menu_Tools_Calendar_Click(object sender, System.EventArgs e)
		{
			SmartOrg.Dialog.AgendaCalandar.Show(false);
		}

		//----------------------------------------------------
		private void Menu_Tools_NumberToWords_Click(object sender, System.EventArgs e)
		{
			CommonForm.Dialog.NumberToWords.Show();
		}
		//----------------------------------------------------
		private void Menu_Tools_Calc_Click(object sender, System.EventArgs e)
		{
			// Without a system calculator (e.g. off Windows) the program carries on.
			try { Process.Start( "calc" ); } catch( System.ComponentModel.Win32Exception ) { MessageBox.Show( "La calculatrice du système est introuvable.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information ); }
		}

		//----------------------------------------------------
		private void Menu_Tools_Duplicate_Click(object sender, System.EventArgs e)
		{
			// A shareware key at its demo limit gets the limit messages and no duplication.
			if( Key.IsShareware() && !Demo.CanAdd() )
			{
				Demo.NotCanAddMsg();
				SharewareLib.Dialog.Message();
			}
			else
			{
				// The dialog can overwrite Item.Data.Duplicate.XmlItemModel through its ref
				// parameter; Start receives the model the dialog returns.
				int Count=1;
				bool IncCode=false;
				// Count starts at 1 and IncCode at false; the dialog can change both, and
				// duplication runs only when it returns true.
				if( CommonForm.Dialog.DuplicateRecord.Show( "Duplication", ref Item.Data.Duplicate.XmlItemModel, ref Count, ref IncCode ) )
				{
					// Copies the item currently loaded in EnterItemCtrl, then rebuilds the item
					// nodes so the copies appear.
					Item.Data.Duplicate.Start( EnterItemCtrl.Id, Item.Data.Duplicate.XmlItemModel, Count, IncCode );
					MainTreeCtrl.UpdateItemsInTree();
				}
			}
		}

		//----------------------------------------------------
		private void Menu_Tools_ImportOldData_Click(object sender, System.EventArgs e)
		{
			// Builds the utility's path by appending the file name directly to
			// AppLib.Path.Software().
			string CommandLine = AppLib.Path.Software() + "ImportData.exe";

			if (System.IO.File.Exists(CommandLine))
			{
				// The utility starts with its own folder as working directory, and the main form
				// then closes.
				ProcessExe.ShellExecute(CommandLine, System.IO.Path.GetDirectoryName(CommandLine), "");
				Close();
			}
			else
				MessageBox.Show("L'utilitaire d'importation des données de la version 1.34 est introuvable.");
		}
		#endregion

		//-----------------------------------------------------------------------------------------

		//----------------------------------------------------
		private void ShowFirstItem()
		{
			// Loads the first ITEM row of the current file, found with the same Id_File filter
			// used by the exports.
			EnterItemCtrl.Set( DB.Command.GetFirstId( "ITEM", "[ITEM].[Id_File]="+AppData.Id_File.ToString() ), false );
		}

		//----------------------------------------------------
		private void MainTreeCtrl_SelectItem(object sender, PeldeNex.Contrats.Components.MainTreeCtrl.CtrlEventArgs e)
		{
			// An Id of -1 means no item is attached to the selected node, so the entry control
			// keeps its current item.
			if( e.Id!=-1 )
				EnterItemCtrl.Set( e.Id );
		}
		//----------------------------------------------------
		private void EnterItemCtrl_AfterPost(object sender, PeldeNex.Contrats.Components.EnterItemCtrl.CtrlEventArgs e)
		{
			// After a save the tree, the alarm button and the control states are all refreshed,
			// since the saved item can change any of them.
			MainTreeCtrl.UpdateItemsInTree();
			CheckAlarm();
			ControlsState();
		}
		//----------------------------------------------------
		private void EnterItemCtrl_AfterDelete(object sender, PeldeNex.Contrats.Components.EnterItemCtrl.CtrlEventArgs e)
		{
			// Removes only the deleted item's node instead of rebuilding the tree.
			MainTreeCtrl.DeleteItemInTree( e.Id );
			ControlsState();
		}

		//----------------------------------------------------
		//Controles Alarme
		//----------------------------------------------------
		private void CheckAlarm()
		{
			int Count = Item.Alarm.Calc.Count();
			if( Count>0 )
			{
				// With Count 1 the button reads "1 alerte", with Count 3 it reads "3 alertes"; a
				// count of zero hides the button.
				Btn_Alarm.Text = Count.ToString() + " alerte" + (Count>1?"s":"" );
				Btn_Alarm.Visible = true;
			}
			else
				Btn_Alarm.Visible = false;
		}
		//----------------------------------------------------
		private void AlarmList()
		{
			int Id;
			// The dialog returns the chosen item's Id, or -1 when none was chosen, in which case
			// the current item is just refreshed.
			Id = Dialog.ItemAlarmList.Show( true, true );
			CheckAlarm();
			if( Id!=-1 )
				EnterItemCtrl.Set( Id );
			else
				EnterItemCtrl.RefreshData();
		}
		//----------------------------------------------------
		private void Btn_Alarm_Click(object sender, System.EventArgs e)
		{
			Execute.OpenDlg();
			// The current entry is posted before the alarm list opens.
			EnterItemCtrl.Post();
			AlarmList();
		}

		//-----------------------------------------------------------------------------------------
		private void Timer_CheckVersion_Tick(object sender, System.EventArgs e)
		{
			// Disabled first so the check runs on the first tick only.
			Timer_CheckVersion.Enabled = false;
			UpdateVersionBtnCtrl.Check();

			// Copies the "1" flag written by CheckRegistrationKey into AppData.bart; the nested
			// test avoids calling ToString on a null Tag.
			if (UpdateVersionBtnCtrl.Tag != null)
				if (UpdateVersionBtnCtrl.Tag.ToString() == "1")
					AppData.bart = true;

			ControlsPosition();
		}
		//-----------------------------------------------------------------------------------------
		private void UpdateVersionBtnCtrl_AfterCheck(object sender, System.EventArgs e)
		{
				// The button is hidden only when there is no new version, while the
				// NoSupportVersion check runs in both cases and closes the form when it returns
				// true.
				if( !UpdateVersionBtnCtrl.IsNewVersion )
				{
					UpdateVersionBtnCtrl.Visible = false;

					BtnEraseDemoDataState();
					CheckAlarm();
					ControlsPosition();
				}
				if (SLib.NoSupportVersion.Check(UpdateVersionBtnCtrl.Data.Url))
					Close();
		}

		//-----------------------------------------------------------------------------------------
		private void RefreshAllMainForm()
		{
			// Every refresh flag is set, and the window title is rebuilt afterwards.
			RefreshMainForm( true, true, true, true, true, true );

			SetMainFormTitle();
		}
		//-----------------------------------------------------------------------------------------
		private void RefreshMainForm(
			//Board
			bool ARefreshCurrentYearData,
			bool ARefreshGoodsSalesPieChart,
			bool ARefreshServicesSalesPieChart,
			bool ARefreshCurrentDocumentList,
			bool ARefreshBoard,
			bool ARefreshSalesChart
			)
		{
			ControlsState();
		}
		//-----------------------------------------------------------------------------------------
		private void SetMainFormTitle()
		{
			Text = AppLib.SoftwareDesc.GetTitle( false );
			if( AppLib.AppData.Id_File!=-1 )
				Text = Text+" - "+CommonLib.UserFile.GetTitle( AppLib.AppData.Id_File );
		}
		//-----------------------------------------------------------------------------------------

		//-----------------------------------------------------------------------------------------
		private void button1_Click(object sender, EventArgs e)
		{
		}

		private void Timer_Test_Tick(object sender, EventArgs e)
		{
			// Nothing happens until AppData.CloseBart is set; once AppData.bart is true the timer
			// disables itself, so SLib.sk.IllKey runs at most once and closes the form when it
			// returns true.
			if(AppData.CloseBart)
			{
				if (UpdateVersionBtnCtrl.Tag != null)
					if (UpdateVersionBtnCtrl.Tag.ToString() == "1")
					{
						AppData.bart = true;
					}
				if (AppData.bart)
				{
					Timer_Test.Enabled = false;
					if(SLib.sk.IllKey(this.Tag.ToString())) Close();
				}
			}
		}

		private void CheckRegistrationKey()
		{
			// Tag starts as an empty string so it is never null, even when Key.Load throws and the
			// exception is swallowed.
			this.Tag = "";
			try
			{
				this.Tag = Key.Load();
				// Only a value exactly 23 characters long is passed through CryptoString.UnCrypt;
				// any other length is kept as loaded.
				if (this.Tag.ToString().Length == 23)
					this.Tag = CryptoString.UnCrypt(this.Tag.ToString());
			}
			catch (Exception)
			{
			}

			UpdateVersionBtnCtrl.Tag = "0";
			// The block runs when the key is not shareware, when Dialog.BtnText equals "Ok", or
			// when MainColor is WhiteSmoke.
			if (!(Key.IsShareware() && CommonLib.Dialog.BtnText != "Ok") || CommonLib.WinForm.MainColor==Color.WhiteSmoke)
			{
				// A failed check sets the flag to "1"; a passed check calls
				// SetDataDirReIndex(true), but only when an Internet connection is found.
				if (!SLib.sk.Check(this.Tag.ToString(), false))
				{
					UpdateVersionBtnCtrl.Tag = "1";
				}
				else
					if (Internet.IsConnected()) AppData.Location.SetDataDirReIndex(true);
			}

			// Runs on first launch whatever the outcome of the key check.
			if(AppLib.Application.FirstLaunch)
			{
				SLib.sk.CheckFirstLaunch();
			}
		}

		//-----------------------------------------------------------------------------------------
		protected override void Dispose( bool disposing )
		{
			// The designer's component container is disposed only on an explicit dispose; the base
			// class is always called.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
