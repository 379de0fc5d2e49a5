/*
 * Shows contract alarms in the list control, filtered by three state tabs, and can close as a
 * dialog that returns the chosen item's Id. On load the list gets its field model, saved queries
 * and sorts, then a first refresh. Each grid refresh updates the tab counters and the Ok button
 * state. A tab change switches the list's Alarm filter and refreshes again. The Loading flag keeps
 * CtrlChanged from touching controls until loading is done.
 */
using System;
using System.Windows.Forms;

namespace PeldeNex.Contrats {
	public partial class ItemAlarmList : System.Windows.Forms.Form {

		#region New()
		
		public ItemAlarmList() { 
			InitializeComponent();
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}

		#endregion

		#region Enter_Load()

		private void Enter_Load(object sender, System.EventArgs e) {
			// The field model is kept in this form's field and also passed to the list control,
			// after CreateDataSet has run.
			XmlDataBaseFieldsModel = Item.Data.GetXmlDataBaseFieldsModelString();
			ItemListCtrl.CreateDataSet();
			ItemListCtrl.XmlDataBaseFieldsModel = XmlDataBaseFieldsModel;
			ItemListCtrl.QueryList = Item.Data.Query.Load();
			ItemListCtrl.SortFieldsList = Item.Data.Sort.Load();
			ItemListCtrl.SelectMode = SelectMode;
			ItemListCtrl.DoubleClickEdit = DoubleClickEdit;
			ItemListCtrl.AlphaCharFilterField = "Title";
			ItemListCtrl.RefreshList(-1);
			
			// Cleared only after the list is fully set up, so CtrlChanged ignores events raised
			// during that setup.
			Loading=false;
			// Etat
			ControlsState();
			ControlsSize();
		}

		#endregion

		#region Enter_Activated()

		private void Enter_Activated(object sender, System.EventArgs e) {
		}

		#endregion	
	
		#region Enter_FormClosing()

		private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
		}

		#endregion

		#region Btn_Cancel_Click

		private void Btn_Cancel_Click(object sender, System.EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}

		#endregion

		#region Btn_Ok_Click()

		/// <summary>
		/// The designer also wires Btn_Close to this handler, so closing sets Id and returns OK as
		/// well.
		/// </summary>
		private void Btn_Ok_Click(object sender, System.EventArgs e) {
			((Control)sender).Focus();
			// Id is copied before DialogResult is set, so the caller can read it once the dialog
			// has closed.
			Id = ItemListCtrl.Id;
			DialogResult = DialogResult.OK;
		}

		#endregion	

		#region CtrlChanged()

		private void CtrlChanged(object sender, System.EventArgs e) {
			if (!Loading) {
				ControlsState();
			}
		}

		#endregion

		#region ControlsState()

		private void ControlsState() {
			// Bouton Ok
			if (ItemListCtrl.Id != -1) {
				// Ok stays disabled while the list Id is still -1, the value it starts with.
				Btn_Ok.Enabled=true;
			} else {
				Btn_Ok.Enabled=false;
			}
		}

		#endregion

		#region ControlsSize()

		private void ControlsSize() {
		}

		#endregion

		#region ItemListCtrl_SelectionChanged()

		private void ItemListCtrl_SelectionChanged(object sender, Components.ItemListCtrl.ListEventArgs e) {
		}

		#endregion

		#region ItemListCtrl_RefreshGrid()

		private void ItemListCtrl_RefreshGrid(object sender, Components.ItemListCtrl.ListEventArgs e) {
			RefreshTabsCounter();
			ControlsState();
		}

		#endregion

		#region ItemListCtrl_DoubleClick()

		private void ItemListCtrl_DoubleClick(object sender, EventArgs e) {
			// With the default ListType of List, a double-click does nothing here.
			if (ListType==ListForm.Type.Selection) Btn_Ok_Click(sender, e);
		}
		#endregion

		#region StateTabsCtrl_TabChanged()

		void StateTabsCtrl_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e) {
			// A tab name not matched below leaves Alarm unchanged, but the list is still
			// refreshed.
			switch (StateTabsCtrl.Tabs[e.NewTab].Name) {
				case "all":
					ItemListCtrl.Alarm = Components.ItemListCtrl.AlarmList.All;
					break;
				case "current":
					ItemListCtrl.Alarm = Components.ItemListCtrl.AlarmList.Current;
					break;
				case "term":
					ItemListCtrl.Alarm = Components.ItemListCtrl.AlarmList.Term;
					break;
			}
			// Rafraichissement
			ItemListCtrl.RefreshList(-1);
		}

		#endregion

		#region RefreshTabsCounter()

		public void RefreshTabsCounter() {
			// FindName looks tabs up by Name, so these strings must match the names set in the
			// designer.
			StateTabsCtrl.Tabs[StateTabsCtrl.FindName("all")].TabText2 = Item.Alarm.Calc.Count().ToString();
			StateTabsCtrl.Tabs[StateTabsCtrl.FindName("current")].TabText2 = Item.Alarm.Calc.Current.Count().ToString();
			StateTabsCtrl.Tabs[StateTabsCtrl.FindName("term")].TabText2 = Item.Alarm.Calc.Term.Count().ToString();
			StateTabsCtrl.Refresh();
		}

		#endregion

		#region Btn_Print_MouseClick()

		private void Btn_Print_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Opens the list control's report menu at the mouse position, passing minus the menu's
			// height as the vertical offset.
			CommonLib.WinForm.ShowMenu(0, -CommonLib.WinForm.MenuHeight(ItemListCtrl.ContextMenuReport), this, ItemListCtrl.ContextMenuReport, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
		}

		#endregion

		#region Btn_Export_Click()

		private void Btn_Export_Click(object sender, System.EventArgs e) {
		}

		#endregion

	}
}
