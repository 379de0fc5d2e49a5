/*
 * Edits one row of the PEOPLE table in a modal dialog: identity, address, contact, delivery
 * address, twelve custom fields and a thumbnail image. On load the form either opens the row given
 * by Id_People or first inserts an empty row, then reads it through Query_Enter and copies every
 * column into the controls with LoadData. Ok copies the controls back with SaveData, posts the row
 * and, for a new row, advances the code counter. Closing any other way deletes a row the form
 * inserted itself. Typing in the name or code fields re-checks the code for duplicates and enables
 * Ok only when a company name or a name is set and the code is free.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using DataBaseLib;
using static DataBaseLib.DB;

using MiscCtrl;
using GlassCtrl;
using SmartTabsControls;
using CommonLib;

namespace PeldeNex.Contrats
{
	/// <summary>
	/// Description résumée de Enter.
	/// </summary>
	public class EnterPeople : System.Windows.Forms.Form
	{
		/// <summary>
		/// StartTime is taken when the form is constructed; Chrono receives the time elapsed from
		/// then until the end of Enter_Load.
		/// </summary>
		private System.TimeSpan Chrono;
		private DateTime StartTime = DateTime.Now;

		/// <summary>
		/// -1 on entry means "create a new person"; the caller sets an existing Id before showing
		/// the form. After Enter_Load it always holds the Id of a real row.
		/// </summary>
		public int Id_People = -1;
		/// <summary>
		/// True only when Enter_Load inserted the row itself; it decides whether closing without Ok
		/// deletes the row and whether Ok advances the code counter.
		/// </summary>
		private bool Add = false;
		private System.Windows.Forms.TextBox Ed_Code;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Ed_Comment;
		private System.Windows.Forms.ToolTip ToolTip_Std;

		private SmartTabsControls.TabsPanels TabsPanelsCtrl;
		private SmartTabsControls.PageTab main;
		private SmartTabsControls.PageTab custom;
		private SmartTabsControls.PageTab document;
		private MiscCtrl.Thumbs Thumbs_Image;
		private MiscCtrl.TextBox_Email Ed_Email2;
		private System.Windows.Forms.Label label2;
		private MiscCtrl.TextBox_Phone Ed_Phone2;
		private MiscCtrl.TextBox_Email Ed_Email1;
		private MiscCtrl.TextBox_Phone Ed_Phone1;
		private MiscCtrl.TextBox_Fax Ed_Fax;
		private MiscCtrl.TextBox_WebSite Ed_WebSite;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox Ed_ForeName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Ed_Address1;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox Ed_Name;
		private System.Windows.Forms.TextBox Ed_PostCode;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox Ed_Address2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox Ed_CompanyName;
		/// <summary>
		/// Single-row dataset shared by LoadData, SaveData, the Ok handler and the rotation
		/// handlers; opened in Enter_Load and disposed in Enter_FormClosing, so nothing may use it
		/// once closing has started.
		/// </summary>
		private DataBaseLib.DB.QueryDataSet Query_Enter = new DataBaseLib.DB.QueryDataSet();
		private SmartTabsControls.PageTab delivery;
		private System.Windows.Forms.TextBox Ed_DeliveryForeName;
		private System.Windows.Forms.Label label8;
		private MiscCtrl.TextBox_Email Ed_DeliveryEmail2;
		private System.Windows.Forms.Label label9;
		private MiscCtrl.TextBox_Phone Ed_DeliveryPhone2;
		private MiscCtrl.TextBox_Email Ed_DeliveryEmail1;
		private MiscCtrl.TextBox_Phone Ed_DeliveryPhone1;
		private MiscCtrl.TextBox_Fax Ed_DeliveryFax;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox Ed_DeliveryName;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox Ed_DeliveryPostCode;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox Ed_DeliveryAddress2;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox Ed_DeliveryAddress1;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox Ed_DeliveryCompanyName;
		private System.Windows.Forms.TextBox Ed_DeliveryComment;
		private SmartTabsControls.PageTab history;
		/// <summary>
		/// Path of the full-size image file for this person, computed in Enter_Load from the Id;
		/// SaveData deletes or replaces it and BeforeRotation overwrites it.
		/// </summary>
		private string ImgFileName = string.Empty;
		private System.Windows.Forms.Label label20;
		private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
		private MiscCtrl.DataComboBox Cb_Civility;
		private MiscCtrl.DataComboBox Cb_City;
		private MiscCtrl.DataComboBox Cb_Country;
		private MiscCtrl.DataComboBox Cb_DeliveryCity;
		private MiscCtrl.DataComboBox Cb_DeliveryCountry;
		private MiscCtrl.DataComboBox Cb_DeliveryCivility;
		private System.Windows.Forms.GroupBox GroupBox_BookDocumentList;
		private System.Windows.Forms.GroupBox groupBox1;
		private MiscCtrl.ModPanel Pan_BottomDlg;
		private MiscCtrl.ImageBtn Btn_Print;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private GlassCtrl.GlassBtn Btn_Close;
		private System.Windows.Forms.ContextMenuStrip Menu_Report;
		public System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
		private SmartTabsControls.PageTab bookdocument;
		private MiscCtrl.LabelPlus Lab_Info;
		private MiscCtrl.LabelPlus Lab_MandatoryFields;
		private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;
		private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl2;
		private System.Windows.Forms.GroupBox GroupBox_Contact;
		private MiscCtrl.GedTabsCtrl GedTabsCtrl;
		private System.ComponentModel.IContainer components = null;

		public EnterPeople()
		{
			InitializeComponent();
			// Scaling walks the controls and components created by InitializeComponent, so it must
			// run after that call.
			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
		}

		private void Enter_Load(object sender, System.EventArgs e)
		{
			int AskClient;
			int AskProspect;

			AskClient = 0;
			AskProspect = 0;

			if (AskClient == 0) Text = Text.Replace("client / ", "");
			if (AskClient > 0 && AskProspect == 0) Text = Text.Replace(" / prospect", "");

			// A new entry gets a real row at once, so the query below, the document tab and the
			// image path all work with a valid Id from the start.
			if (Id_People == -1)
			{
				Add = true;
				Id_People = DataBaseLib.DB.Tools.AddNewEmptyRecord("People");
			}

			Query_Enter.Sql.Lines.Add ("SELECT [PEOPLE].[Id], [PEOPLE].[Id_File], [PEOPLE].[Add_Date], [PEOPLE].[Mod_Date], [PEOPLE].[Code], [PEOPLE].[CompanyName], [PEOPLE].[Civility], [PEOPLE].[Name], [PEOPLE].[ForeName], [PEOPLE].[Address1], [PEOPLE].[Address2], [PEOPLE].[PostCode], [PEOPLE].[City], [PEOPLE].[Country], [PEOPLE].[Comment], [PEOPLE].[Img], [PEOPLE].[SIREN], [PEOPLE].[SIRET], [PEOPLE].[TVA], [PEOPLE].[RCS], [PEOPLE].[NAF], [PEOPLE].[Phone1], [PEOPLE].[Phone2], [PEOPLE].[Fax], [PEOPLE].[Email1], [PEOPLE].[Email2], [PEOPLE].[WebSite], [PEOPLE].[DeliveryCompanyName], [PEOPLE].[DeliveryCivility], [PEOPLE].[DeliveryName], [PEOPLE].[DeliveryForeName], [PEOPLE].[DeliveryAddress1], [PEOPLE].[DeliveryAddress2], [PEOPLE].[DeliveryPostCode], [PEOPLE].[DeliveryCity], [PEOPLE].[DeliveryCountry], [PEOPLE].[DeliveryComment], [PEOPLE].[DeliveryPhone1], [PEOPLE].[DeliveryPhone2], [PEOPLE].[DeliveryFax], [PEOPLE].[DeliveryEmail1], [PEOPLE].[DeliveryEmail2], [PEOPLE].[Misc01], [PEOPLE].[Misc02], [PEOPLE].[Misc03], [PEOPLE].[Misc04], [PEOPLE].[Misc05], [PEOPLE].[Misc06], [PEOPLE].[Misc07], [PEOPLE].[Misc08], [PEOPLE].[Misc09], [PEOPLE].[Misc10], [PEOPLE].[Misc11], [PEOPLE].[Misc12]");
			Query_Enter.Sql.Lines.Add("FROM [PEOPLE]");
			// The filter is on the primary key, so the dataset holds at most one row.
			Query_Enter.Sql.Lines.Add("WHERE [PEOPLE].[Id]="+  Id_People.ToString() );
			Query_Enter.Open();

			// Defaults for a new row are written before LoadData so the controls show them; the
			// code comes from the counter only when the counter is enabled for People.
			if (Add)
			{
				Query_Enter.SetField("Id_File", AppLib.AppData.Id_File.ToString() );
				Query_Enter.SetField("Img", null);
				Query_Enter.SetField("Add_Date", DateTime.Now);
				Query_Enter.SetField("Mod_Date", DateTime.Now);
				// The counter is only read here; Btn_Ok_Click increments it after the row is
				// posted, so a cancelled entry does not consume a code.
				if (CodeCounter.Enabled(DataBaseLib.DataTags.People.ToString() ))
				{
					Query_Enter.SetField("Code", CodeCounter.CurrentString(DataBaseLib.DataTags.People.ToString() ) );
				}
			}

			LoadData();

			// An empty Tag means "no pending image change"; SaveData and BeforeRotation only act
			// when Tag is non-empty.
			Thumbs_Image.Tag = "";
			ImgFileName =  DataBaseLib.Location.ImageFileName(DataTags.People.ToString() , Id_People, false );
			Thumbs_Image.ImgFileName = ImgFileName;

			// The document tab is tied to this person through the file Id, the person Id and the
			// People tag, then loaded.
			GedTabsCtrl.Id_File = AppLib.AppData.Id_File;
			GedTabsCtrl.Id_Ref = Id_People;
			GedTabsCtrl.DataTag =  DataTags.People.Tag();
			GedTabsCtrl.RefreshData();

			CustomFieldsPanel.DataTag = DataBaseLib.DataTags.People.ToString();
			// Run again after every field is filled, so the Ok button reflects the loaded values.
			ControlsState();

			Chrono = DateTime.Now - StartTime;
		}

		private void Enter_Activated(object sender, System.EventArgs e)
		{
			Ed_Name.Focus();
		}

		/// <summary>
		/// Any close other than Ok, whether Cancel or the title-bar close, removes the row a new
		/// entry inserted; the dataset is disposed on every path.
		/// </summary>
		private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (DialogResult != DialogResult.OK && Add)
			{
				DataTags.People.Delete(Id_People);
			}
			Query_Enter.Dispose ();
		}

		private void Btn_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Moving focus to the button first lets the field being edited finish its Leave and
		/// Validating events before SaveData reads the values. The order is fixed: copy fields,
		/// post, then advance the counter.
		/// </summary>
		private void Btn_Ok_Click(object sender, System.EventArgs e)
		{
			(sender as Control).Focus();
			SaveData();
			Query_Enter.Post ();
			if (Add && CodeCounter.Enabled(DataBaseLib.DataTags.People.ToString() ))
			{
				CodeCounter.IncInDataBase(DataBaseLib.DataTags.People.ToString() );
			}
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Ok is enabled when at least one of company name or name is filled and no duplicate-code
		/// warning shows. Example: company "", name "Durand", Lab_Info hidden gives enabled;
		/// company "", name "" gives disabled.
		/// </summary>
		private void ControlsState()
		{
			if (Ed_CompanyName.Text == "" && Ed_Name.Text == ""  || Lab_Info.Visible == true)
			{
				Btn_Ok.Enabled = false;
			}
			else
			{
				Btn_Ok.Enabled = true;
			}
		}
		/// <summary>
		/// Shared by the company name, name and forename boxes and called from Ed_Code_TextChanged.
		/// It rebuilds the thumbnail caption from code, company, civility, name and forename, then
		/// re-evaluates the Ok button.
		/// </summary>
		private void Ed_Name_TextChanged(object sender, System.EventArgs e)
		{
			Thumbs_Image.ImgText = CommonLib.Strings.Format.Identity(Ed_Code.Text, Ed_CompanyName.Text, Cb_Civility.Text, Ed_Name.Text, Ed_ForeName.Text);
			ControlsState();
		}

		/// <summary>
		/// Null columns come back as DBNull, whose ToString is empty, so they show as blank fields.
		/// Setting Ed_Code and the name boxes fires their TextChanged handlers, so the
		/// duplicate-code check already runs during loading.
		/// </summary>
		private void LoadData()
		{
			Ed_Code.Text = Query_Enter.GetField("Code").ToString();
			Ed_CompanyName.Text = Query_Enter.GetField("CompanyName").ToString();
			Cb_Civility.Text = Query_Enter.GetField("Civility").ToString();
			Ed_Name.Text = Query_Enter.GetField("Name").ToString();
			Ed_ForeName.Text = Query_Enter.GetField("ForeName").ToString();
			Ed_Address1.Text = Query_Enter.GetField("Address1").ToString();
			Ed_Address2.Text = Query_Enter.GetField("Address2").ToString();
			Ed_PostCode.Text = Query_Enter.GetField("PostCode").ToString();
			Cb_City.Text = Query_Enter.GetField("City").ToString();
			Cb_Country.Text = Query_Enter.GetField("Country").ToString();
			Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();
			Ed_Phone1.Text = Query_Enter.GetField("Phone1").ToString();
			Ed_Phone2.Text = Query_Enter.GetField("Phone2").ToString();
			Ed_Fax.Text = Query_Enter.GetField("Fax").ToString();
			Ed_Email1.Text = Query_Enter.GetField("Email1").ToString();
			Ed_Email2.Text = Query_Enter.GetField("Email2").ToString();
			Ed_WebSite.Text = Query_Enter.GetField("WebSite").ToString();

			Ed_DeliveryCompanyName.Text = Query_Enter.GetField("DeliveryCompanyName").ToString();
			Cb_DeliveryCivility.Text = Query_Enter.GetField("DeliveryCivility").ToString();
			Ed_DeliveryName.Text = Query_Enter.GetField("DeliveryName").ToString();
			Ed_DeliveryForeName.Text = Query_Enter.GetField("DeliveryForeName").ToString();
			Ed_DeliveryAddress1.Text = Query_Enter.GetField("DeliveryAddress1").ToString();
			Ed_DeliveryAddress2.Text = Query_Enter.GetField("DeliveryAddress2").ToString();
			Ed_DeliveryPostCode.Text = Query_Enter.GetField("DeliveryPostCode").ToString();
			Cb_DeliveryCity.Text = Query_Enter.GetField("DeliveryCity").ToString();
			Cb_DeliveryCountry.Text = Query_Enter.GetField("DeliveryCountry").ToString();

			Ed_DeliveryPhone1.Text = Query_Enter.GetField("DeliveryPhone1").ToString();
			Ed_DeliveryPhone2.Text = Query_Enter.GetField("DeliveryPhone2").ToString();
			Ed_DeliveryFax.Text = Query_Enter.GetField("DeliveryFax").ToString();
			Ed_DeliveryEmail1.Text = Query_Enter.GetField("DeliveryEmail1").ToString();
			Ed_DeliveryEmail2.Text = Query_Enter.GetField("DeliveryEmail2").ToString();
			Ed_DeliveryComment.Text = Query_Enter.GetField("DeliveryComment").ToString();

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
			try
			{
				// The stored thumbnail is decoded only when the column is non-null and non-empty;
				// a decoding failure is shown to the user and the default image stays.
				if (Query_Enter.GetField("Img") != DBNull.Value  && ((byte[])Query_Enter.GetField("Img")).Length > 0)
					Thumbs_Image.Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream((byte[])Query_Enter.GetField("Img")));

			}
			catch (Exception excep)
			{
				MessageBox.Show("Erreur: " + excep.Message);
			}


			// The designer text holds two placeholders, {0} for creation and {1} for modification;
			// the first call fills them in, so later calls find no placeholders left.
			if (Query_Enter.GetField("Add_Date") != DBNull.Value  && Query_Enter.GetField("Mod_Date") != DBNull.Value)
			{
				TabsPanelsCtrl.Text = string.Format(TabsPanelsCtrl.Text, Convert.ToDateTime(Query_Enter.GetField("Add_Date")).ToString(), Convert.ToDateTime(Query_Enter.GetField("Mod_Date")).ToString());
			}
			else TabsPanelsCtrl.Text = "";
		}

		/// <summary>
		/// Only writes into the dataset; the caller posts it. Mod_Date is stamped on every save.
		/// </summary>
		private void SaveData()
		{
			Query_Enter.SetField("Code", Ed_Code.Text);
			Query_Enter.SetField("CompanyName", Ed_CompanyName.Text);
			Query_Enter.SetField("Civility", Cb_Civility.Text);
			Query_Enter.SetField("Name", Ed_Name.Text);
			Query_Enter.SetField("ForeName", Ed_ForeName.Text);
			Query_Enter.SetField("Address1", Ed_Address1.Text);
			Query_Enter.SetField("Address2", Ed_Address2.Text);
			Query_Enter.SetField("PostCode", Ed_PostCode.Text);
			Query_Enter.SetField("City", Cb_City.Text);
			Query_Enter.SetField("Country", Cb_Country.Text);
			Query_Enter.SetField("Comment", Ed_Comment.Text);
			Query_Enter.SetField("Phone1", Ed_Phone1.Text);
			Query_Enter.SetField("Phone2", Ed_Phone2.Text);
			Query_Enter.SetField("Fax", Ed_Fax.Text);
			Query_Enter.SetField("Email1", Ed_Email1.Text);
			Query_Enter.SetField("Email2", Ed_Email2.Text);
			Query_Enter.SetField("WebSite", Ed_WebSite.Text);

			Query_Enter.SetField("DeliveryCompanyName", Ed_DeliveryCompanyName.Text);
			Query_Enter.SetField("DeliveryCivility", Cb_DeliveryCivility.Text);
			Query_Enter.SetField("DeliveryName", Ed_DeliveryName.Text);
			Query_Enter.SetField("DeliveryForeName", Ed_DeliveryForeName.Text);
			Query_Enter.SetField("DeliveryAddress1", Ed_DeliveryAddress1.Text);
			Query_Enter.SetField("DeliveryAddress2", Ed_DeliveryAddress2.Text);
			Query_Enter.SetField("DeliveryPostCode", Ed_DeliveryPostCode.Text);
			Query_Enter.SetField("DeliveryCity", Cb_DeliveryCity.Text);
			Query_Enter.SetField("DeliveryCountry", Cb_DeliveryCountry.Text);
			Query_Enter.SetField("DeliveryPhone1", Ed_DeliveryPhone1.Text);
			Query_Enter.SetField("DeliveryPhone2", Ed_DeliveryPhone2.Text);
			Query_Enter.SetField("DeliveryFax", Ed_DeliveryFax.Text);
			Query_Enter.SetField("DeliveryEmail1", Ed_DeliveryEmail1.Text);
			Query_Enter.SetField("DeliveryEmail2", Ed_DeliveryEmail2.Text);
			Query_Enter.SetField("DeliveryComment", Ed_DeliveryComment.Text);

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
			try
			{
				// Tag "-" means the image was removed, so the thumbnail column is cleared. Any
				// other non-empty Tag is taken as the source file: a small copy goes into the row
				// and the full-size JPEG is copied to ImgFileName. In both cases the old full-size
				// file is deleted first.
				if (Thumbs_Image.Tag.ToString().Length > 0)
				{
					if (System.IO.File.Exists(ImgFileName)) System.IO.File.Delete(ImgFileName);
					if (Thumbs_Image.Tag.ToString() == "-")
					{
						Query_Enter.SetField("Img", null);
					}
					else
					{
						Query_Enter.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));
						DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
					}
				}
			}
			catch (Exception excep)
			{
				MessageBox.Show("Erreur: " + excep.Message);
			}
			Query_Enter.SetField("Mod_Date", DateTime.Now);
		}

		private void PeopleAccountBalanceCtrl_ShowList(object sender, EventArgs e)
		{

		}

		private void BookDocumentTreeCtrl_ShowList(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Runs only while the code box is enabled. The lookup searches the current file for
		/// another row with the same code, excluding this person's own Id, with single quotes
		/// doubled ("O'Neil" becomes "O''Neil"). A match colours the box and shows Lab_Info.
		/// Ed_Name_TextChanged must come after, so ControlsState sees the updated Lab_Info.
		/// </summary>
		private void Ed_Code_TextChanged(object sender, System.EventArgs e)
		{
			if (Ed_Code.Enabled )
			{
				if (DataBaseLib.DB.Command.GetId("[PEOPLE]", "[PEOPLE].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [PEOPLE].[Code]='" + Ed_Code.Text.Replace("'", "''") + "' AND [PEOPLE].[Id]!=" + Id_People.ToString() ) != -1)
				{
					Ed_Code.BackColor = Color.OrangeRed;
					Lab_Info.Visible = true;
				}
				else
				{
					Ed_Code.BackColor = Color.YellowGreen;
					Lab_Info.Visible = false;
				}
			}
			Ed_Name_TextChanged(sender, e);
		}

		/// <summary>
		/// Opens the report menu at the cursor, with minus the menu height passed as the vertical
		/// offset.
		/// </summary>
		private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
		{
			WinForm.ShowMenu(0, -WinForm.MenuHeight (Menu_Report),this, Menu_Report, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
		}

		private void Menu_Report_Fich_Click(object sender, EventArgs e)
		{
			// Prints the sheet for the current Id; for a new entry that is the inserted row as
			// last posted.
			Reports.People.Fich(Id_People);
		}

		private void TabsPanelsCtrl_PageChanged(object sender, TabsPanels.PageEventArgs e)
		{
			// The creation/modification header is shown only on the "main" page.
			if (TabsPanelsCtrl.PagesTabs[e.NewPage].Name == "main" ) TabsPanelsCtrl.TextVisible = true; else TabsPanelsCtrl.TextVisible = false;

			switch (TabsPanelsCtrl.PagesTabs[e.NewPage].Name)
			{
				case "main":
					break;

				case "bookdocument":
					break;

				case "payment":
					break;

			}
		}

		/// <summary>
		/// Before a rotation, a pending full-size file named by Tag is copied into ImgFileName and
		/// Tag is cleared, so SaveData will not copy it a second time.
		/// </summary>
		private void Thumbs_Image_BeforeRotation(object sender, EventArgs e)
		{
			if (Thumbs_Image.Image != null )
			{
				try
				{
					if (Thumbs_Image.Tag.ToString().Length > 0 )
					{
						DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName); 
						Thumbs_Image.Tag = ""; 
					}
				}
				catch (Exception exep)
				{
					MessageBox.Show("Erreur: " + exep.Message);
				}
			}
		}

		/// <summary>
		/// After a rotation the new thumbnail is written and posted at once, independently of the
		/// Ok button.
		/// </summary>
		private void Thumbs_Image_AfterRotation(object sender, EventArgs e)
		{
			if (Thumbs_Image.Image != null )
			{
				Query_Enter.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));
				Query_Enter.Post();
			}
		}

		/// <summary>
		/// The designer container owns the tooltip, the report menu and the page tabs, so disposing
		/// it releases them with the form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout and event wiring. Company name, name and forename share
		/// Ed_Name_TextChanged; the code box uses Ed_Code_TextChanged; Load, Activated and
		/// FormClosing are hooked to the form. The pages are listed as main, custom, document,
		/// delivery, bookdocument and history; the last three have TabVisible false. Lab_Info
		/// starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPeople));
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
			this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
			this.main = new SmartTabsControls.PageTab(this.components);
			this.GroupBox_Contact = new System.Windows.Forms.GroupBox();
			this.Ed_WebSite = new MiscCtrl.TextBox_WebSite();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.Ed_Fax = new MiscCtrl.TextBox_Fax();
			this.Ed_Phone1 = new MiscCtrl.TextBox_Phone();
			this.Ed_Email1 = new MiscCtrl.TextBox_Email();
			this.Ed_Phone2 = new MiscCtrl.TextBox_Phone();
			this.label2 = new System.Windows.Forms.Label();
			this.Ed_Email2 = new MiscCtrl.TextBox_Email();
			this.mandatoryFieldsCtrl2 = new MiscCtrl.MandatoryFieldsCtrl();
			this.Ed_Name = new System.Windows.Forms.TextBox();
			this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
			this.Ed_CompanyName = new System.Windows.Forms.TextBox();
			this.Ed_ForeName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Ed_Address1 = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.Ed_PostCode = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.Ed_Address2 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.Thumbs_Image = new MiscCtrl.Thumbs();
			this.label5 = new System.Windows.Forms.Label();
			this.Ed_Comment = new System.Windows.Forms.TextBox();
			this.Ed_Code = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Cb_Civility = new MiscCtrl.DataComboBox();
			this.Cb_City = new MiscCtrl.DataComboBox();
			this.Cb_Country = new MiscCtrl.DataComboBox();
			this.Lab_Info = new MiscCtrl.LabelPlus();
			this.document = new SmartTabsControls.PageTab(this.components);
			this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
			this.custom = new SmartTabsControls.PageTab(this.components);
			this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
			this.delivery = new SmartTabsControls.PageTab(this.components);
			this.Ed_DeliveryForeName = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.Ed_DeliveryEmail2 = new MiscCtrl.TextBox_Email();
			this.label9 = new System.Windows.Forms.Label();
			this.Ed_DeliveryPhone2 = new MiscCtrl.TextBox_Phone();
			this.Ed_DeliveryEmail1 = new MiscCtrl.TextBox_Email();
			this.Ed_DeliveryPhone1 = new MiscCtrl.TextBox_Phone();
			this.Ed_DeliveryFax = new MiscCtrl.TextBox_Fax();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.Ed_DeliveryName = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.Ed_DeliveryPostCode = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.Ed_DeliveryAddress2 = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.Ed_DeliveryAddress1 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.Ed_DeliveryCompanyName = new System.Windows.Forms.TextBox();
			this.Ed_DeliveryComment = new System.Windows.Forms.TextBox();
			this.Cb_DeliveryCivility = new MiscCtrl.DataComboBox();
			this.Cb_DeliveryCity = new MiscCtrl.DataComboBox();
			this.Cb_DeliveryCountry = new MiscCtrl.DataComboBox();
			this.bookdocument = new SmartTabsControls.PageTab(this.components);
			this.GroupBox_BookDocumentList = new System.Windows.Forms.GroupBox();
			this.history = new SmartTabsControls.PageTab(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Pan_BottomDlg = new MiscCtrl.ModPanel();
			this.Btn_Print = new MiscCtrl.ImageBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.Menu_Report.SuspendLayout();
			this.TabsPanelsCtrl.SuspendLayout();
			this.main.SuspendLayout();
			this.GroupBox_Contact.SuspendLayout();
			this.document.SuspendLayout();
			this.custom.SuspendLayout();
			this.delivery.SuspendLayout();
			this.bookdocument.SuspendLayout();
			this.history.SuspendLayout();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// ToolTip_Std
			// 
			this.ToolTip_Std.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.ToolTip_Std.ToolTipTitle = "Conseil";
			// 
			// Menu_Report
			// 
			this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_Fich});
			this.Menu_Report.Name = "ContextMenu_Img";
			this.Menu_Report.Size = new System.Drawing.Size(188, 26);
			// 
			// Menu_Report_Fich
			// 
			this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
			this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_Fich.Name = "Menu_Report_Fich";
			this.Menu_Report_Fich.Size = new System.Drawing.Size(187, 22);
			this.Menu_Report_Fich.Text = "&Fiche d\'une personne";
			this.Menu_Report_Fich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
			// 
			// TabsPanelsCtrl
			// 
			this.TabsPanelsCtrl.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
			this.TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
			this.TabsPanelsCtrl.AutoTabsColor = false;
			this.TabsPanelsCtrl.BlinkInterval = 700;
			this.TabsPanelsCtrl.BlinkText = false;
			this.TabsPanelsCtrl.Border.BottomColor = System.Drawing.Color.Gainsboro;
			this.TabsPanelsCtrl.Border.BottomVisible = false;
			this.TabsPanelsCtrl.Border.BottomWidth = 1;
			this.TabsPanelsCtrl.Border.LeftColor = System.Drawing.Color.Gainsboro;
			this.TabsPanelsCtrl.Border.LeftVisible = false;
			this.TabsPanelsCtrl.Border.LeftWidth = 1;
			this.TabsPanelsCtrl.Border.RightColor = System.Drawing.Color.Gainsboro;
			this.TabsPanelsCtrl.Border.RightVisible = false;
			this.TabsPanelsCtrl.Border.RightWidth = 1;
			this.TabsPanelsCtrl.Border.TopColor = System.Drawing.Color.Gainsboro;
			this.TabsPanelsCtrl.Border.TopVisible = false;
			this.TabsPanelsCtrl.Border.TopWidth = 1;
			this.TabsPanelsCtrl.Controls.Add(this.main);
			this.TabsPanelsCtrl.Controls.Add(this.document);
			this.TabsPanelsCtrl.Controls.Add(this.custom);
			this.TabsPanelsCtrl.Controls.Add(this.delivery);
			this.TabsPanelsCtrl.Controls.Add(this.bookdocument);
			this.TabsPanelsCtrl.Controls.Add(this.history);
			this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
			this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabsPanelsCtrl.EmptySpaceWidth = 0;
			this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
			this.TabsPanelsCtrl.ForceFirstTab = true;
			this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.TabsPanelsCtrl.Location = new System.Drawing.Point(0, 0);
			this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
			this.TabsPanelsCtrl.PageIndex = 0;
			this.TabsPanelsCtrl.PagesTabs.Add(this.main);
			this.TabsPanelsCtrl.PagesTabs.Add(this.custom);
			this.TabsPanelsCtrl.PagesTabs.Add(this.document);
			this.TabsPanelsCtrl.PagesTabs.Add(this.delivery);
			this.TabsPanelsCtrl.PagesTabs.Add(this.bookdocument);
			this.TabsPanelsCtrl.PagesTabs.Add(this.history);
			this.TabsPanelsCtrl.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
			this.TabsPanelsCtrl.Shadow.BottomIntensity = 0;
			this.TabsPanelsCtrl.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
			this.TabsPanelsCtrl.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
			this.TabsPanelsCtrl.Shadow.BottomVisible = true;
			this.TabsPanelsCtrl.Shadow.LeftBottomImage = null;
			this.TabsPanelsCtrl.Shadow.LeftImage = null;
			this.TabsPanelsCtrl.Shadow.LeftIntensity = 0;
			this.TabsPanelsCtrl.Shadow.LeftTopImage = null;
			this.TabsPanelsCtrl.Shadow.LeftVisible = false;
			this.TabsPanelsCtrl.Shadow.RightBottomImage = null;
			this.TabsPanelsCtrl.Shadow.RightImage = null;
			this.TabsPanelsCtrl.Shadow.RightIntensity = 0;
			this.TabsPanelsCtrl.Shadow.RightTopImage = null;
			this.TabsPanelsCtrl.Shadow.RightVisible = false;
			this.TabsPanelsCtrl.Shadow.TopImage = null;
			this.TabsPanelsCtrl.Shadow.TopIntensity = 0;
			this.TabsPanelsCtrl.Shadow.TopLeftImage = null;
			this.TabsPanelsCtrl.Shadow.TopRightImage = null;
			this.TabsPanelsCtrl.Shadow.TopVisible = false;
			this.TabsPanelsCtrl.ShadowBackColor = System.Drawing.Color.Transparent;
			this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.TabsPanelsCtrl.ShadowDepth = 1;
			this.TabsPanelsCtrl.ShowTabs = true;
			this.TabsPanelsCtrl.Size = new System.Drawing.Size(710, 481);
			this.TabsPanelsCtrl.TabColorInc = 5;
			this.TabsPanelsCtrl.TabIndex = 58;
			this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
			this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
			this.TabsPanelsCtrl.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.TabsPanelsCtrl.TabsShadowWidth = 2;
			this.TabsPanelsCtrl.TabStop = false;
			this.TabsPanelsCtrl.TabsWidth = 40;
			this.TabsPanelsCtrl.Text = "Créé le {0} - modifié le {1}";
			this.TabsPanelsCtrl.TextAlignment = System.Drawing.ContentAlignment.TopRight;
			this.TabsPanelsCtrl.TextBound = new System.Drawing.Rectangle(0, 32, 705, 10);
			this.TabsPanelsCtrl.TextColor = System.Drawing.Color.Gray;
			this.TabsPanelsCtrl.TextFont = new System.Drawing.Font("Arial", 6F);
			this.TabsPanelsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.TabsPanelsCtrl.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.TabsPanelsCtrl.TextShadowDepth = 0;
			this.TabsPanelsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.TabsPanelsCtrl.TextVisible = true;
			this.TabsPanelsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
			this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = false;
			this.TabsPanelsCtrl.WebFlatAppearance.GripCount = 5;
			this.TabsPanelsCtrl.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
			this.TabsPanelsCtrl.WebFlatAppearance.GripSpace = 4;
			this.TabsPanelsCtrl.WebFlatAppearance.GripVisible = true;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
			this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 2;
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
			this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.TabsPanelsCtrl.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
			this.TabsPanelsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(150, 30);
			this.TabsPanelsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TabsPanelsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
			this.TabsPanelsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TabsPanelsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
			this.TabsPanelsCtrl.PageChanged += new SmartTabsControls.TabsPanels.PageEventHandler(this.TabsPanelsCtrl_PageChanged);
			// 
			// main
			// 
			this.main.BackColor = System.Drawing.Color.WhiteSmoke;
			this.main.ContainerMargin = new System.Windows.Forms.Padding(0);
			this.main.Controls.Add(this.GroupBox_Contact);
			this.main.Controls.Add(this.mandatoryFieldsCtrl2);
			this.main.Controls.Add(this.mandatoryFieldsCtrl1);
			this.main.Controls.Add(this.Lab_MandatoryFields);
			this.main.Controls.Add(this.Ed_ForeName);
			this.main.Controls.Add(this.label4);
			this.main.Controls.Add(this.Ed_Address1);
			this.main.Controls.Add(this.label54);
			this.main.Controls.Add(this.Ed_Name);
			this.main.Controls.Add(this.label20);
			this.main.Controls.Add(this.Ed_PostCode);
			this.main.Controls.Add(this.label17);
			this.main.Controls.Add(this.Ed_Address2);
			this.main.Controls.Add(this.label1);
			this.main.Controls.Add(this.label7);
			this.main.Controls.Add(this.Ed_CompanyName);
			this.main.Controls.Add(this.Thumbs_Image);
			this.main.Controls.Add(this.label5);
			this.main.Controls.Add(this.Ed_Comment);
			this.main.Controls.Add(this.Ed_Code);
			this.main.Controls.Add(this.label3);
			this.main.Controls.Add(this.Cb_Civility);
			this.main.Controls.Add(this.Cb_City);
			this.main.Controls.Add(this.Cb_Country);
			this.main.Controls.Add(this.Lab_Info);
			this.main.Location = new System.Drawing.Point(0, 40);
			this.main.Name = "main";
			this.main.Size = new System.Drawing.Size(710, 441);
			this.main.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
			this.main.TabIndex = 0;
			this.main.TabText = "Général";
			this.main.TabText2 = "";
			this.main.TabText2Color = System.Drawing.Color.Black;
			this.main.TabText2Font = new System.Drawing.Font("Arial", 10F);
			this.main.TabTextColor = System.Drawing.Color.Black;
			this.main.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.main.TabVisible = true;
			this.main.Text = "Général";
			// 
			// GroupBox_Contact
			// 
			this.GroupBox_Contact.Controls.Add(this.Ed_WebSite);
			this.GroupBox_Contact.Controls.Add(this.label24);
			this.GroupBox_Contact.Controls.Add(this.label25);
			this.GroupBox_Contact.Controls.Add(this.label26);
			this.GroupBox_Contact.Controls.Add(this.label28);
			this.GroupBox_Contact.Controls.Add(this.label27);
			this.GroupBox_Contact.Controls.Add(this.Ed_Fax);
			this.GroupBox_Contact.Controls.Add(this.Ed_Phone1);
			this.GroupBox_Contact.Controls.Add(this.Ed_Email1);
			this.GroupBox_Contact.Controls.Add(this.Ed_Phone2);
			this.GroupBox_Contact.Controls.Add(this.label2);
			this.GroupBox_Contact.Controls.Add(this.Ed_Email2);
			this.GroupBox_Contact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.GroupBox_Contact.ForeColor = System.Drawing.Color.SteelBlue;
			this.GroupBox_Contact.Location = new System.Drawing.Point(10, 275);
			this.GroupBox_Contact.Name = "GroupBox_Contact";
			this.GroupBox_Contact.Size = new System.Drawing.Size(690, 148);
			this.GroupBox_Contact.TabIndex = 11;
			this.GroupBox_Contact.TabStop = false;
			this.GroupBox_Contact.Text = "Contact ";
			// 
			// Ed_WebSite
			// 
			this.Ed_WebSite.BackColor = System.Drawing.Color.Transparent;
			this.Ed_WebSite.HideLabel = true;
			this.Ed_WebSite.Location = new System.Drawing.Point(15, 115);
			this.Ed_WebSite.Name = "Ed_WebSite";
			this.Ed_WebSite.Size = new System.Drawing.Size(660, 20);
			this.Ed_WebSite.TabIndex = 5;
			this.Ed_WebSite.Title = "Site web";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label24.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label24.ForeColor = System.Drawing.Color.Black;
			this.label24.Location = new System.Drawing.Point(15, 20);
			this.label24.Margin = new System.Windows.Forms.Padding(0);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(78, 14);
			this.label24.TabIndex = 122;
			this.label24.Text = "Téléphone fixe";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label25.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label25.ForeColor = System.Drawing.Color.Black;
			this.label25.Location = new System.Drawing.Point(235, 20);
			this.label25.Margin = new System.Windows.Forms.Padding(0);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(99, 14);
			this.label25.TabIndex = 123;
			this.label25.Text = "Téléphone portable";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label26.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label26.ForeColor = System.Drawing.Color.Black;
			this.label26.Location = new System.Drawing.Point(455, 20);
			this.label26.Margin = new System.Windows.Forms.Padding(0);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(25, 14);
			this.label26.TabIndex = 124;
			this.label26.Text = "Fax";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label28.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label28.ForeColor = System.Drawing.Color.Black;
			this.label28.Location = new System.Drawing.Point(15, 60);
			this.label28.Margin = new System.Windows.Forms.Padding(0);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(40, 14);
			this.label28.TabIndex = 125;
			this.label28.Text = "Email 1";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label27.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label27.ForeColor = System.Drawing.Color.Black;
			this.label27.Location = new System.Drawing.Point(15, 100);
			this.label27.Margin = new System.Windows.Forms.Padding(0);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(50, 14);
			this.label27.TabIndex = 126;
			this.label27.Text = "Site web";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Fax
			// 
			this.Ed_Fax.BackColor = System.Drawing.Color.Transparent;
			this.Ed_Fax.HideLabel = true;
			this.Ed_Fax.Location = new System.Drawing.Point(455, 35);
			this.Ed_Fax.Name = "Ed_Fax";
			this.Ed_Fax.Size = new System.Drawing.Size(220, 20);
			this.Ed_Fax.TabIndex = 2;
			this.Ed_Fax.Title = "Fax";
			// 
			// Ed_Phone1
			// 
			this.Ed_Phone1.BackColor = System.Drawing.Color.Transparent;
			this.Ed_Phone1.HideLabel = true;
			this.Ed_Phone1.Location = new System.Drawing.Point(15, 35);
			this.Ed_Phone1.Name = "Ed_Phone1";
			this.Ed_Phone1.Size = new System.Drawing.Size(210, 20);
			this.Ed_Phone1.TabIndex = 0;
			this.Ed_Phone1.Title = "Téléphone";
			// 
			// Ed_Email1
			// 
			this.Ed_Email1.BackColor = System.Drawing.Color.Transparent;
			this.Ed_Email1.HideLabel = true;
			this.Ed_Email1.Location = new System.Drawing.Point(15, 75);
			this.Ed_Email1.Name = "Ed_Email1";
			this.Ed_Email1.Size = new System.Drawing.Size(325, 20);
			this.Ed_Email1.TabIndex = 3;
			this.Ed_Email1.Title = "Email";
			// 
			// Ed_Phone2
			// 
			this.Ed_Phone2.BackColor = System.Drawing.Color.Transparent;
			this.Ed_Phone2.HideLabel = true;
			this.Ed_Phone2.Location = new System.Drawing.Point(235, 35);
			this.Ed_Phone2.Name = "Ed_Phone2";
			this.Ed_Phone2.Size = new System.Drawing.Size(210, 20);
			this.Ed_Phone2.TabIndex = 1;
			this.Ed_Phone2.Title = "Téléphone";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(350, 60);
			this.label2.Margin = new System.Windows.Forms.Padding(0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 14);
			this.label2.TabIndex = 127;
			this.label2.Text = "Email 2";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Email2
			// 
			this.Ed_Email2.BackColor = System.Drawing.Color.Transparent;
			this.Ed_Email2.HideLabel = true;
			this.Ed_Email2.Location = new System.Drawing.Point(350, 75);
			this.Ed_Email2.Name = "Ed_Email2";
			this.Ed_Email2.Size = new System.Drawing.Size(325, 20);
			this.Ed_Email2.TabIndex = 4;
			this.Ed_Email2.Title = "Email";
			// 
			// mandatoryFieldsCtrl2
			// 
			this.mandatoryFieldsCtrl2.BackColor = System.Drawing.Color.OrangeRed;
			this.mandatoryFieldsCtrl2.Check = true;
			this.mandatoryFieldsCtrl2.CheckBooleanValue = false;
			this.mandatoryFieldsCtrl2.CheckDecimalValue = 0m;
			this.mandatoryFieldsCtrl2.CheckIntegerValue = 0;
			this.mandatoryFieldsCtrl2.CheckStringValue = "";
			this.mandatoryFieldsCtrl2.ControlToCheck = this.Ed_Name;
			this.mandatoryFieldsCtrl2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.mandatoryFieldsCtrl2.InfoControl = this.Lab_MandatoryFields;
			this.mandatoryFieldsCtrl2.Location = new System.Drawing.Point(115, 84);
			this.mandatoryFieldsCtrl2.Name = "mandatoryFieldsCtrl2";
			this.mandatoryFieldsCtrl2.OkBtn = this.Btn_Ok;
			this.mandatoryFieldsCtrl2.Size = new System.Drawing.Size(220, 2);
			this.mandatoryFieldsCtrl2.TabIndex = 220;
			this.mandatoryFieldsCtrl2.ToolTipText = "Champ obligatoire\r\nà renseigner";
			// 
			// Ed_Name
			// 
			this.Ed_Name.AcceptsReturn = true;
			this.Ed_Name.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_Name.Location = new System.Drawing.Point(115, 65);
			this.Ed_Name.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Name.Name = "Ed_Name";
			this.Ed_Name.Size = new System.Drawing.Size(220, 20);
			this.Ed_Name.TabIndex = 3;
			this.Ed_Name.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// Lab_MandatoryFields
			// 
			this.Lab_MandatoryFields.AutoSlide = false;
			this.Lab_MandatoryFields.AutoSlideLatentTime = 200;
			this.Lab_MandatoryFields.AutoSlideSpeed = 10;
			this.Lab_MandatoryFields.BackColor = System.Drawing.Color.Transparent;
			this.Lab_MandatoryFields.BorderColor = System.Drawing.Color.Gray;
			this.Lab_MandatoryFields.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Lab_MandatoryFields.Borders.BottomVisible = false;
			this.Lab_MandatoryFields.Borders.BottomWidth = 1;
			this.Lab_MandatoryFields.Borders.LeftColor = System.Drawing.Color.OrangeRed;
			this.Lab_MandatoryFields.Borders.LeftVisible = false;
			this.Lab_MandatoryFields.Borders.LeftWidth = 5;
			this.Lab_MandatoryFields.Borders.RightColor = System.Drawing.Color.Gray;
			this.Lab_MandatoryFields.Borders.RightVisible = false;
			this.Lab_MandatoryFields.Borders.RightWidth = 1;
			this.Lab_MandatoryFields.Borders.TopColor = System.Drawing.Color.Gray;
			this.Lab_MandatoryFields.Borders.TopVisible = false;
			this.Lab_MandatoryFields.Borders.TopWidth = 1;
			this.Lab_MandatoryFields.BordersMargin = new System.Windows.Forms.Padding(0);
			this.Lab_MandatoryFields.BorderWidth = 1;
			this.Lab_MandatoryFields.Checkable = false;
			this.Lab_MandatoryFields.Checked = false;
			this.Lab_MandatoryFields.CheckedText = "";
			this.Lab_MandatoryFields.CheckedToolTip = "";
			this.Lab_MandatoryFields.Font = new System.Drawing.Font("Arial", 6F);
			this.Lab_MandatoryFields.ForeColor = System.Drawing.Color.OrangeRed;
			this.Lab_MandatoryFields.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Lab_MandatoryFields.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Lab_MandatoryFields.GradientBackground.Enabled = false;
			this.Lab_MandatoryFields.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Lab_MandatoryFields.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Lab_MandatoryFields.Image = null;
			this.Lab_MandatoryFields.Image2TextSpacing = 0;
			this.Lab_MandatoryFields.ImageBlink = false;
			this.Lab_MandatoryFields.ImageBlinkInterval = 700;
			this.Lab_MandatoryFields.LinkActive = false;
			this.Lab_MandatoryFields.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.Lab_MandatoryFields.LinkForeColor = System.Drawing.Color.Gold;
			this.Lab_MandatoryFields.Location = new System.Drawing.Point(10, 428);
			this.Lab_MandatoryFields.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_MandatoryFields.MiddleHorizontalLine = false;
			this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
			this.Lab_MandatoryFields.ShowBottomBorder = false;
			this.Lab_MandatoryFields.ShowLeftBorder = false;
			this.Lab_MandatoryFields.ShowRightBorder = false;
			this.Lab_MandatoryFields.ShowTopBorder = false;
			this.Lab_MandatoryFields.Size = new System.Drawing.Size(156, 10);
			this.Lab_MandatoryFields.TabIndex = 218;
			this.Lab_MandatoryFields.Text = "Champs obligatoires à renseigner";
			this.Lab_MandatoryFields.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.Lab_MandatoryFields.TextBlink = true;
			this.Lab_MandatoryFields.TextBlinkInterval = 700;
			this.Lab_MandatoryFields.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Lab_MandatoryFields.TextMargin = new System.Windows.Forms.Padding(0);
			this.Lab_MandatoryFields.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_MandatoryFields.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Lab_MandatoryFields.TextShadowDepth = 0;
			this.Lab_MandatoryFields.TextTrimming = System.Drawing.StringTrimming.None;
			this.Lab_MandatoryFields.UnCheckedToolTip = "";
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerWidth = 0;
			this.Btn_Ok.BorderMargin = 5;
			this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Ok.BorderOuterWidth = 1;
			this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Ok.BottomRound = true;
			this.Btn_Ok.Checked = true;
			this.Btn_Ok.CheckedToolTip = "";
			this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Ok.CornerAngle = 8;
			this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Ok.DisableImage = null;
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(432, 5);
			this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.Btn_Ok.Name = "Btn_Ok";
			this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
			this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Ok.SubText = "";
			this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.SubTextShadowDepth = 0;
			this.Btn_Ok.TabIndex = 35;
			this.Btn_Ok.TabStop = false;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Text2SubTextSpacing = 0;
			this.Btn_Ok.TextBlink = false;
			this.Btn_Ok.TextBlinkInterval = 700;
			this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.TextShadowDepth = 0;
			this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Ok.TopRound = true;
			this.Btn_Ok.UnCheckedToolTip = "";
			this.Btn_Ok.UnChekedImage = null;
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// mandatoryFieldsCtrl1
			// 
			this.mandatoryFieldsCtrl1.BackColor = System.Drawing.Color.OrangeRed;
			this.mandatoryFieldsCtrl1.Check = true;
			this.mandatoryFieldsCtrl1.CheckBooleanValue = false;
			this.mandatoryFieldsCtrl1.CheckDecimalValue = 0m;
			this.mandatoryFieldsCtrl1.CheckIntegerValue = 0;
			this.mandatoryFieldsCtrl1.CheckStringValue = "";
			this.mandatoryFieldsCtrl1.ControlToCheck = this.Ed_CompanyName;
			this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
			this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(10, 44);
			this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
			this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
			this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(440, 2);
			this.mandatoryFieldsCtrl1.TabIndex = 219;
			this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
			// 
			// Ed_CompanyName
			// 
			this.Ed_CompanyName.AcceptsReturn = true;
			this.Ed_CompanyName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_CompanyName.Location = new System.Drawing.Point(10, 25);
			this.Ed_CompanyName.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_CompanyName.Name = "Ed_CompanyName";
			this.Ed_CompanyName.Size = new System.Drawing.Size(440, 20);
			this.Ed_CompanyName.TabIndex = 0;
			this.Ed_CompanyName.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// Ed_ForeName
			// 
			this.Ed_ForeName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_ForeName.Location = new System.Drawing.Point(345, 65);
			this.Ed_ForeName.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_ForeName.Name = "Ed_ForeName";
			this.Ed_ForeName.Size = new System.Drawing.Size(220, 20);
			this.Ed_ForeName.TabIndex = 4;
			this.Ed_ForeName.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label4.Location = new System.Drawing.Point(345, 50);
			this.label4.Margin = new System.Windows.Forms.Padding(0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(43, 14);
			this.label4.TabIndex = 148;
			this.label4.Text = "Prénom";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Address1
			// 
			this.Ed_Address1.AcceptsReturn = true;
			this.Ed_Address1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_Address1.Location = new System.Drawing.Point(10, 105);
			this.Ed_Address1.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Address1.Name = "Ed_Address1";
			this.Ed_Address1.Size = new System.Drawing.Size(275, 20);
			this.Ed_Address1.TabIndex = 5;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label54.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label54.Location = new System.Drawing.Point(10, 90);
			this.label54.Margin = new System.Windows.Forms.Padding(0);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(49, 14);
			this.label54.TabIndex = 146;
			this.label54.Text = "Adresse";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label20.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label20.Location = new System.Drawing.Point(115, 50);
			this.label20.Margin = new System.Windows.Forms.Padding(0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(28, 14);
			this.label20.TabIndex = 145;
			this.label20.Text = "Nom";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_PostCode
			// 
			this.Ed_PostCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_PostCode.Location = new System.Drawing.Point(10, 145);
			this.Ed_PostCode.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_PostCode.Name = "Ed_PostCode";
			this.Ed_PostCode.Size = new System.Drawing.Size(70, 20);
			this.Ed_PostCode.TabIndex = 7;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label17.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label17.Location = new System.Drawing.Point(10, 130);
			this.label17.Margin = new System.Windows.Forms.Padding(0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(64, 14);
			this.label17.TabIndex = 142;
			this.label17.Text = "Code postal";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Address2
			// 
			this.Ed_Address2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_Address2.Location = new System.Drawing.Point(295, 105);
			this.Ed_Address2.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Address2.Name = "Ed_Address2";
			this.Ed_Address2.Size = new System.Drawing.Size(270, 20);
			this.Ed_Address2.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label1.Location = new System.Drawing.Point(295, 90);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(117, 14);
			this.label1.TabIndex = 141;
			this.label1.Text = "Adresse (complément)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label7.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label7.Location = new System.Drawing.Point(10, 10);
			this.label7.Margin = new System.Windows.Forms.Padding(0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(99, 14);
			this.label7.TabIndex = 135;
			this.label7.Text = "Nom de l\'entreprise";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Thumbs_Image
			// 
			this.Thumbs_Image.Appearance = MiscCtrl.Thumbs.Appearances.WebFlat;
			this.Thumbs_Image.BackColor = System.Drawing.Color.White;
			this.Thumbs_Image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.BackgroundImage")));
			this.Thumbs_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Thumbs_Image.BDImageSize = new System.Drawing.Size(115, 115);
			this.Thumbs_Image.BorderColor = System.Drawing.Color.Gray;
			this.Thumbs_Image.BorderVisible = true;
			this.Thumbs_Image.ButtonBottomMargin = 4;
			this.Thumbs_Image.ButtonSpace = 5;
			this.Thumbs_Image.CanImageRotation = true;
			this.Thumbs_Image.DefaultImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.DefaultImage")));
			this.Thumbs_Image.DefaultImagesDir = "";
			this.Thumbs_Image.Image = null;
			this.Thumbs_Image.ImageLocation = new System.Drawing.Point(7, 5);
			this.Thumbs_Image.ImageSize = new System.Drawing.Size(110, 110);
			this.Thumbs_Image.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.Thumbs_Image.ImgText = "Sans titre";
			this.Thumbs_Image.Location = new System.Drawing.Point(575, 25);
			this.Thumbs_Image.Margin = new System.Windows.Forms.Padding(0);
			this.Thumbs_Image.Name = "Thumbs_Image";
			this.Thumbs_Image.ShowContextMenuStrip = true;
			this.Thumbs_Image.Size = new System.Drawing.Size(125, 140);
			this.Thumbs_Image.TabIndex = 93;
			this.Thumbs_Image.TabStop = false;
			this.Thumbs_Image.BeforeRotation += new System.EventHandler(this.Thumbs_Image_BeforeRotation);
			this.Thumbs_Image.AfterRotation += new System.EventHandler(this.Thumbs_Image_AfterRotation);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label5.Location = new System.Drawing.Point(10, 170);
			this.label5.Margin = new System.Windows.Forms.Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(75, 14);
			this.label5.TabIndex = 43;
			this.label5.Text = "Commentaires";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Comment
			// 
			this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_Comment.Location = new System.Drawing.Point(10, 185);
			this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Comment.Multiline = true;
			this.Ed_Comment.Name = "Ed_Comment";
			this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size = new System.Drawing.Size(690, 80);
			this.Ed_Comment.TabIndex = 10;
			// 
			// Ed_Code
			// 
			this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_Code.Location = new System.Drawing.Point(460, 25);
			this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Code.Name = "Ed_Code";
			this.Ed_Code.Size = new System.Drawing.Size(105, 20);
			this.Ed_Code.TabIndex = 1;
			this.Ed_Code.TextChanged += new System.EventHandler(this.Ed_Code_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label3.Location = new System.Drawing.Point(460, 10);
			this.label3.Margin = new System.Windows.Forms.Padding(0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 14);
			this.label3.TabIndex = 3;
			this.label3.Text = "Code";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Cb_Civility
			// 
			this.Cb_Civility.ActiveToolTip = true;
			this.Cb_Civility.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_Civility.CanEdit = true;
			this.Cb_Civility.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_Civility.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_Civility.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Civility.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Civility.ComboBoxItemHeight = 14;
			this.Cb_Civility.DataBaseBuildListField = "";
			this.Cb_Civility.DataFieldName = "Civility";
			this.Cb_Civility.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Civility.ForeColor = System.Drawing.Color.Black;
			this.Cb_Civility.HideLabel = false;
			this.Cb_Civility.IsFlat = false;
			this.Cb_Civility.Location = new System.Drawing.Point(10, 50);
			this.Cb_Civility.Name = "Cb_Civility";
			this.Cb_Civility.NoSelectionText = "Sélectionnez ...";
			this.Cb_Civility.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Cb_Civility.NoSelectionVisible = false;
			this.Cb_Civility.ReadOnly = false;
			this.Cb_Civility.Size = new System.Drawing.Size(95, 35);
			this.Cb_Civility.Sorted = true;
			this.Cb_Civility.TabIndex = 2;
			this.Cb_Civility.Title = "Civilité";
			this.Cb_Civility.UseFileId = false;
			// 
			// Cb_City
			// 
			this.Cb_City.ActiveToolTip = true;
			this.Cb_City.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_City.CanEdit = true;
			this.Cb_City.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_City.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_City.ComboBoxItemHeight = 14;
			this.Cb_City.DataBaseBuildListField = "";
			this.Cb_City.DataFieldName = "City";
			this.Cb_City.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_City.ForeColor = System.Drawing.Color.Black;
			this.Cb_City.HideLabel = false;
			this.Cb_City.IsFlat = false;
			this.Cb_City.Location = new System.Drawing.Point(90, 130);
			this.Cb_City.Name = "Cb_City";
			this.Cb_City.NoSelectionText = "Sélectionnez ...";
			this.Cb_City.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Cb_City.NoSelectionVisible = false;
			this.Cb_City.ReadOnly = false;
			this.Cb_City.Size = new System.Drawing.Size(235, 35);
			this.Cb_City.Sorted = true;
			this.Cb_City.TabIndex = 8;
			this.Cb_City.Title = "Ville";
			this.Cb_City.UseFileId = false;
			// 
			// Cb_Country
			// 
			this.Cb_Country.ActiveToolTip = true;
			this.Cb_Country.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_Country.AutoSize = true;
			this.Cb_Country.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Cb_Country.CanEdit = true;
			this.Cb_Country.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_Country.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_Country.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Country.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Country.ComboBoxItemHeight = 14;
			this.Cb_Country.DataBaseBuildListField = "";
			this.Cb_Country.DataFieldName = "Country";
			this.Cb_Country.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Country.ForeColor = System.Drawing.Color.Black;
			this.Cb_Country.HideLabel = false;
			this.Cb_Country.IsFlat = false;
			this.Cb_Country.Location = new System.Drawing.Point(335, 130);
			this.Cb_Country.Name = "Cb_Country";
			this.Cb_Country.NoSelectionText = "Sélectionnez ...";
			this.Cb_Country.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Cb_Country.NoSelectionVisible = false;
			this.Cb_Country.ReadOnly = false;
			this.Cb_Country.Size = new System.Drawing.Size(230, 35);
			this.Cb_Country.Sorted = true;
			this.Cb_Country.TabIndex = 9;
			this.Cb_Country.Title = "Pays";
			this.Cb_Country.UseFileId = false;
			// 
			// Lab_Info
			// 
			this.Lab_Info.AutoSlide = false;
			this.Lab_Info.AutoSlideLatentTime = 200;
			this.Lab_Info.AutoSlideSpeed = 10;
			this.Lab_Info.BackColor = System.Drawing.Color.Transparent;
			this.Lab_Info.BorderColor = System.Drawing.Color.Gray;
			this.Lab_Info.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Lab_Info.Borders.BottomVisible = false;
			this.Lab_Info.Borders.BottomWidth = 1;
			this.Lab_Info.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Lab_Info.Borders.LeftVisible = false;
			this.Lab_Info.Borders.LeftWidth = 1;
			this.Lab_Info.Borders.RightColor = System.Drawing.Color.Gray;
			this.Lab_Info.Borders.RightVisible = false;
			this.Lab_Info.Borders.RightWidth = 1;
			this.Lab_Info.Borders.TopColor = System.Drawing.Color.Gray;
			this.Lab_Info.Borders.TopVisible = false;
			this.Lab_Info.Borders.TopWidth = 1;
			this.Lab_Info.BordersMargin = new System.Windows.Forms.Padding(0);
			this.Lab_Info.BorderWidth = 1;
			this.Lab_Info.Checkable = false;
			this.Lab_Info.Checked = false;
			this.Lab_Info.CheckedText = "";
			this.Lab_Info.CheckedToolTip = "";
			this.Lab_Info.Font = new System.Drawing.Font("Arial", 7F);
			this.Lab_Info.ForeColor = System.Drawing.Color.OrangeRed;
			this.Lab_Info.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Lab_Info.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Lab_Info.GradientBackground.Enabled = false;
			this.Lab_Info.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Lab_Info.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Lab_Info.Image = null;
			this.Lab_Info.Image2TextSpacing = 0;
			this.Lab_Info.ImageBlink = false;
			this.Lab_Info.ImageBlinkInterval = 700;
			this.Lab_Info.LinkActive = false;
			this.Lab_Info.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.Lab_Info.LinkForeColor = System.Drawing.Color.Gold;
			this.Lab_Info.Location = new System.Drawing.Point(460, 12);
			this.Lab_Info.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Info.MiddleHorizontalLine = false;
			this.Lab_Info.Name = "Lab_Info";
			this.Lab_Info.ShowBottomBorder = false;
			this.Lab_Info.ShowLeftBorder = false;
			this.Lab_Info.ShowRightBorder = false;
			this.Lab_Info.ShowTopBorder = false;
			this.Lab_Info.Size = new System.Drawing.Size(105, 10);
			this.Lab_Info.TabIndex = 206;
			this.Lab_Info.Text = "Code déjà utilisé ";
			this.Lab_Info.TextAlignment = System.Drawing.ContentAlignment.TopRight;
			this.Lab_Info.TextBlink = true;
			this.Lab_Info.TextBlinkInterval = 700;
			this.Lab_Info.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Lab_Info.TextMargin = new System.Windows.Forms.Padding(0);
			this.Lab_Info.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_Info.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Lab_Info.TextShadowDepth = 1;
			this.Lab_Info.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Lab_Info.UnCheckedToolTip = "";
			this.Lab_Info.Visible = false;
			// 
			// document
			// 
			this.document.ContainerMargin = new System.Windows.Forms.Padding(0, -10, 0, 0);
			this.document.Controls.Add(this.GedTabsCtrl);
			this.document.Location = new System.Drawing.Point(0, 30);
			this.document.Name = "document";
			this.document.Size = new System.Drawing.Size(710, 451);
			this.document.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
			this.document.TabIndex = 0;
			this.document.TabText = "Documents";
			this.document.TabText2 = "";
			this.document.TabText2Color = System.Drawing.Color.Black;
			this.document.TabText2Font = new System.Drawing.Font("Arial", 10F);
			this.document.TabTextColor = System.Drawing.Color.Black;
			this.document.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.document.TabVisible = true;
			this.document.Text = "Documents";
			// 
			// GedTabsCtrl
			// 
			this.GedTabsCtrl.DataTag = -1;
			this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GedTabsCtrl.Id_File = -1;
			this.GedTabsCtrl.Id_Ref = -1;
			this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(140, 140);
			this.GedTabsCtrl.Location = new System.Drawing.Point(0, 0);
			this.GedTabsCtrl.Name = "GedTabsCtrl";
			this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(140, 140);
			this.GedTabsCtrl.ReadOnly = false;
			this.GedTabsCtrl.Size = new System.Drawing.Size(710, 451);
			this.GedTabsCtrl.TabIndex = 260;
			this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
			this.GedTabsCtrl.Tag = 1;
			this.GedTabsCtrl.TreeVisible = false;
			// 
			// custom
			// 
			this.custom.ContainerMargin = new System.Windows.Forms.Padding(0);
			this.custom.Controls.Add(this.CustomFieldsPanel);
			this.custom.Location = new System.Drawing.Point(0, 40);
			this.custom.Name = "custom";
			this.custom.Size = new System.Drawing.Size(710, 441);
			this.custom.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
			this.custom.TabIndex = 0;
			this.custom.TabText = "Personnalisé";
			this.custom.TabText2 = "";
			this.custom.TabText2Color = System.Drawing.Color.Black;
			this.custom.TabText2Font = new System.Drawing.Font("Arial", 10F);
			this.custom.TabTextColor = System.Drawing.Color.Black;
			this.custom.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.custom.TabVisible = true;
			this.custom.Text = "Personnalisé";
			// 
			// CustomFieldsPanel
			// 
			this.CustomFieldsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CustomFieldsPanel.DataTag = "";
			this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CustomFieldsPanel.FieldMisc01 = "";
			this.CustomFieldsPanel.FieldMisc02 = "";
			this.CustomFieldsPanel.FieldMisc03 = "";
			this.CustomFieldsPanel.FieldMisc04 = "";
			this.CustomFieldsPanel.FieldMisc05 = "";
			this.CustomFieldsPanel.FieldMisc06 = "";
			this.CustomFieldsPanel.FieldMisc07 = "";
			this.CustomFieldsPanel.FieldMisc08 = "";
			this.CustomFieldsPanel.FieldMisc09 = "";
			this.CustomFieldsPanel.FieldMisc10 = "";
			this.CustomFieldsPanel.FieldMisc11 = "";
			this.CustomFieldsPanel.FieldMisc12 = "";
			this.CustomFieldsPanel.InMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
			this.CustomFieldsPanel.Location = new System.Drawing.Point(0, 0);
			this.CustomFieldsPanel.Name = "CustomFieldsPanel";
			this.CustomFieldsPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
			this.CustomFieldsPanel.ReadOnly = false;
			this.CustomFieldsPanel.Size = new System.Drawing.Size(710, 441);
			this.CustomFieldsPanel.TabIndex = 46;
			this.CustomFieldsPanel.Tag = 1;
			this.CustomFieldsPanel.UseFileId = true;
			// 
			// delivery
			// 
			this.delivery.ContainerMargin = new System.Windows.Forms.Padding(0);
			this.delivery.Controls.Add(this.Ed_DeliveryForeName);
			this.delivery.Controls.Add(this.label8);
			this.delivery.Controls.Add(this.Ed_DeliveryEmail2);
			this.delivery.Controls.Add(this.label9);
			this.delivery.Controls.Add(this.Ed_DeliveryPhone2);
			this.delivery.Controls.Add(this.Ed_DeliveryEmail1);
			this.delivery.Controls.Add(this.Ed_DeliveryPhone1);
			this.delivery.Controls.Add(this.Ed_DeliveryFax);
			this.delivery.Controls.Add(this.label11);
			this.delivery.Controls.Add(this.label12);
			this.delivery.Controls.Add(this.label13);
			this.delivery.Controls.Add(this.label14);
			this.delivery.Controls.Add(this.Ed_DeliveryName);
			this.delivery.Controls.Add(this.label15);
			this.delivery.Controls.Add(this.Ed_DeliveryPostCode);
			this.delivery.Controls.Add(this.label23);
			this.delivery.Controls.Add(this.Ed_DeliveryAddress2);
			this.delivery.Controls.Add(this.label29);
			this.delivery.Controls.Add(this.Ed_DeliveryAddress1);
			this.delivery.Controls.Add(this.label30);
			this.delivery.Controls.Add(this.label31);
			this.delivery.Controls.Add(this.label32);
			this.delivery.Controls.Add(this.Ed_DeliveryCompanyName);
			this.delivery.Controls.Add(this.Ed_DeliveryComment);
			this.delivery.Controls.Add(this.Cb_DeliveryCivility);
			this.delivery.Controls.Add(this.Cb_DeliveryCity);
			this.delivery.Controls.Add(this.Cb_DeliveryCountry);
			this.delivery.Location = new System.Drawing.Point(0, 40);
			this.delivery.Name = "delivery";
			this.delivery.Size = new System.Drawing.Size(710, 441);
			this.delivery.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(255)))));
			this.delivery.TabIndex = 0;
			this.delivery.TabText = "Livraison";
			this.delivery.TabText2 = "";
			this.delivery.TabText2Color = System.Drawing.Color.Black;
			this.delivery.TabText2Font = new System.Drawing.Font("Arial", 10F);
			this.delivery.TabTextColor = System.Drawing.Color.Black;
			this.delivery.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.delivery.TabVisible = false;
			this.delivery.Text = "Livraison";
			// 
			// Ed_DeliveryForeName
			// 
			this.Ed_DeliveryForeName.AcceptsReturn = true;
			this.Ed_DeliveryForeName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_DeliveryForeName.Location = new System.Drawing.Point(415, 65);
			this.Ed_DeliveryForeName.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_DeliveryForeName.Name = "Ed_DeliveryForeName";
			this.Ed_DeliveryForeName.Size = new System.Drawing.Size(285, 20);
			this.Ed_DeliveryForeName.TabIndex = 3;
			// 
			// label8
			// 
			this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label8.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label8.Location = new System.Drawing.Point(416, 50);
			this.label8.Margin = new System.Windows.Forms.Padding(0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(177, 13);
			this.label8.TabIndex = 188;
			this.label8.Text = "Prénom";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_DeliveryEmail2
			// 
			this.Ed_DeliveryEmail2.BackColor = System.Drawing.Color.Transparent;
			this.Ed_DeliveryEmail2.HideLabel = true;
			this.Ed_DeliveryEmail2.Location = new System.Drawing.Point(360, 265);
			this.Ed_DeliveryEmail2.Name = "Ed_DeliveryEmail2";
			this.Ed_DeliveryEmail2.Size = new System.Drawing.Size(340, 20);
			this.Ed_DeliveryEmail2.TabIndex = 13;
			this.Ed_DeliveryEmail2.Title = "Email";
			// 
			// label9
			// 
			this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label9.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label9.Location = new System.Drawing.Point(360, 250);
			this.label9.Margin = new System.Windows.Forms.Padding(0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(122, 13);
			this.label9.TabIndex = 187;
			this.label9.Text = "Email 2";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_DeliveryPhone2
			// 
			this.Ed_DeliveryPhone2.BackColor = System.Drawing.Color.Transparent;
			this.Ed_DeliveryPhone2.HideLabel = true;
			this.Ed_DeliveryPhone2.Location = new System.Drawing.Point(240, 225);
			this.Ed_DeliveryPhone2.Name = "Ed_DeliveryPhone2";
			this.Ed_DeliveryPhone2.Size = new System.Drawing.Size(220, 20);
			this.Ed_DeliveryPhone2.TabIndex = 10;
			this.Ed_DeliveryPhone2.Title = "Téléphone";
			// 
			// Ed_DeliveryEmail1
			// 
			this.Ed_DeliveryEmail1.BackColor = System.Drawing.Color.Transparent;
			this.Ed_DeliveryEmail1.HideLabel = true;
			this.Ed_DeliveryEmail1.Location = new System.Drawing.Point(10, 265);
			this.Ed_DeliveryEmail1.Name = "Ed_DeliveryEmail1";
			this.Ed_DeliveryEmail1.Size = new System.Drawing.Size(340, 20);
			this.Ed_DeliveryEmail1.TabIndex = 12;
			this.Ed_DeliveryEmail1.Title = "Email";
			// 
			// Ed_DeliveryPhone1
			// 
			this.Ed_DeliveryPhone1.BackColor = System.Drawing.Color.Transparent;
			this.Ed_DeliveryPhone1.HideLabel = true;
			this.Ed_DeliveryPhone1.Location = new System.Drawing.Point(10, 225);
			this.Ed_DeliveryPhone1.Name = "Ed_DeliveryPhone1";
			this.Ed_DeliveryPhone1.Size = new System.Drawing.Size(220, 20);
			this.Ed_DeliveryPhone1.TabIndex = 9;
			this.Ed_DeliveryPhone1.Title = "Téléphone";
			// 
			// Ed_DeliveryFax
			// 
			this.Ed_DeliveryFax.BackColor = System.Drawing.Color.Transparent;
			this.Ed_DeliveryFax.HideLabel = true;
			this.Ed_DeliveryFax.Location = new System.Drawing.Point(470, 225);
			this.Ed_DeliveryFax.Name = "Ed_DeliveryFax";
			this.Ed_DeliveryFax.Size = new System.Drawing.Size(230, 20);
			this.Ed_DeliveryFax.TabIndex = 11;
			this.Ed_DeliveryFax.Title = "Fax";
			// 
			// label11
			// 
			this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label11.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label11.Location = new System.Drawing.Point(10, 250);
			this.label11.Margin = new System.Windows.Forms.Padding(0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(92, 13);
			this.label11.TabIndex = 185;
			this.label11.Text = "Email 1";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label12.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label12.Location = new System.Drawing.Point(470, 210);
			this.label12.Margin = new System.Windows.Forms.Padding(0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(190, 13);
			this.label12.TabIndex = 184;
			this.label12.Text = "Fax";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label13.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label13.Location = new System.Drawing.Point(240, 210);
			this.label13.Margin = new System.Windows.Forms.Padding(0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(95, 13);
			this.label13.TabIndex = 183;
			this.label13.Text = "Téléphone 2";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label14.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label14.Location = new System.Drawing.Point(10, 210);
			this.label14.Margin = new System.Windows.Forms.Padding(0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(92, 13);
			this.label14.TabIndex = 182;
			this.label14.Text = "Téléphone 1";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_DeliveryName
			// 
			this.Ed_DeliveryName.AcceptsReturn = true;
			this.Ed_DeliveryName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_DeliveryName.Location = new System.Drawing.Point(115, 65);
			this.Ed_DeliveryName.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_DeliveryName.Name = "Ed_DeliveryName";
			this.Ed_DeliveryName.Size = new System.Drawing.Size(290, 20);
			this.Ed_DeliveryName.TabIndex = 2;
			// 
			// label15
			// 
			this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label15.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label15.Location = new System.Drawing.Point(115, 50);
			this.label15.Margin = new System.Windows.Forms.Padding(0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(59, 13);
			this.label15.TabIndex = 181;
			this.label15.Text = "Nom";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_DeliveryPostCode
			// 
			this.Ed_DeliveryPostCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_DeliveryPostCode.Location = new System.Drawing.Point(10, 185);
			this.Ed_DeliveryPostCode.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_DeliveryPostCode.Name = "Ed_DeliveryPostCode";
			this.Ed_DeliveryPostCode.Size = new System.Drawing.Size(70, 20);
			this.Ed_DeliveryPostCode.TabIndex = 6;
			// 
			// label23
			// 
			this.label23.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label23.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label23.Location = new System.Drawing.Point(10, 170);
			this.label23.Margin = new System.Windows.Forms.Padding(0);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(70, 13);
			this.label23.TabIndex = 178;
			this.label23.Text = "Code postal";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_DeliveryAddress2
			// 
			this.Ed_DeliveryAddress2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_DeliveryAddress2.Location = new System.Drawing.Point(10, 145);
			this.Ed_DeliveryAddress2.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_DeliveryAddress2.Name = "Ed_DeliveryAddress2";
			this.Ed_DeliveryAddress2.Size = new System.Drawing.Size(690, 20);
			this.Ed_DeliveryAddress2.TabIndex = 5;
			// 
			// label29
			// 
			this.label29.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label29.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label29.Location = new System.Drawing.Point(10, 130);
			this.label29.Margin = new System.Windows.Forms.Padding(0);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(193, 13);
			this.label29.TabIndex = 177;
			this.label29.Text = "Adresse (complément)";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_DeliveryAddress1
			// 
			this.Ed_DeliveryAddress1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_DeliveryAddress1.Location = new System.Drawing.Point(10, 105);
			this.Ed_DeliveryAddress1.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_DeliveryAddress1.Name = "Ed_DeliveryAddress1";
			this.Ed_DeliveryAddress1.Size = new System.Drawing.Size(690, 20);
			this.Ed_DeliveryAddress1.TabIndex = 4;
			// 
			// label30
			// 
			this.label30.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label30.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label30.Location = new System.Drawing.Point(10, 90);
			this.label30.Margin = new System.Windows.Forms.Padding(0);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(88, 13);
			this.label30.TabIndex = 176;
			this.label30.Text = "Adresse";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label31
			// 
			this.label31.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label31.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label31.Location = new System.Drawing.Point(10, 10);
			this.label31.Margin = new System.Windows.Forms.Padding(0);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(285, 13);
			this.label31.TabIndex = 174;
			this.label31.Text = "Nom de l\'entreprise";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label32
			// 
			this.label32.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label32.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label32.Location = new System.Drawing.Point(10, 290);
			this.label32.Margin = new System.Windows.Forms.Padding(0);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(121, 13);
			this.label32.TabIndex = 175;
			this.label32.Text = "Commentaires";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_DeliveryCompanyName
			// 
			this.Ed_DeliveryCompanyName.AcceptsReturn = true;
			this.Ed_DeliveryCompanyName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_DeliveryCompanyName.Location = new System.Drawing.Point(10, 25);
			this.Ed_DeliveryCompanyName.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_DeliveryCompanyName.Name = "Ed_DeliveryCompanyName";
			this.Ed_DeliveryCompanyName.Size = new System.Drawing.Size(690, 20);
			this.Ed_DeliveryCompanyName.TabIndex = 0;
			// 
			// Ed_DeliveryComment
			// 
			this.Ed_DeliveryComment.AcceptsReturn = true;
			this.Ed_DeliveryComment.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_DeliveryComment.Location = new System.Drawing.Point(10, 305);
			this.Ed_DeliveryComment.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_DeliveryComment.Multiline = true;
			this.Ed_DeliveryComment.Name = "Ed_DeliveryComment";
			this.Ed_DeliveryComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_DeliveryComment.Size = new System.Drawing.Size(690, 120);
			this.Ed_DeliveryComment.TabIndex = 14;
			// 
			// Cb_DeliveryCivility
			// 
			this.Cb_DeliveryCivility.ActiveToolTip = true;
			this.Cb_DeliveryCivility.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_DeliveryCivility.CanEdit = true;
			this.Cb_DeliveryCivility.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_DeliveryCivility.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_DeliveryCivility.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_DeliveryCivility.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_DeliveryCivility.ComboBoxItemHeight = 14;
			this.Cb_DeliveryCivility.DataBaseBuildListField = "";
			this.Cb_DeliveryCivility.DataFieldName = "Civility";
			this.Cb_DeliveryCivility.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_DeliveryCivility.ForeColor = System.Drawing.Color.Black;
			this.Cb_DeliveryCivility.HideLabel = false;
			this.Cb_DeliveryCivility.IsFlat = false;
			this.Cb_DeliveryCivility.Location = new System.Drawing.Point(10, 50);
			this.Cb_DeliveryCivility.Name = "Cb_DeliveryCivility";
			this.Cb_DeliveryCivility.NoSelectionText = "Sélectionnez ...";
			this.Cb_DeliveryCivility.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Cb_DeliveryCivility.NoSelectionVisible = false;
			this.Cb_DeliveryCivility.ReadOnly = false;
			this.Cb_DeliveryCivility.Size = new System.Drawing.Size(95, 35);
			this.Cb_DeliveryCivility.Sorted = true;
			this.Cb_DeliveryCivility.TabIndex = 1;
			this.Cb_DeliveryCivility.Title = "Civilité";
			this.Cb_DeliveryCivility.UseFileId = false;
			// 
			// Cb_DeliveryCity
			// 
			this.Cb_DeliveryCity.ActiveToolTip = true;
			this.Cb_DeliveryCity.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_DeliveryCity.CanEdit = true;
			this.Cb_DeliveryCity.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_DeliveryCity.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_DeliveryCity.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_DeliveryCity.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_DeliveryCity.ComboBoxItemHeight = 14;
			this.Cb_DeliveryCity.DataBaseBuildListField = "";
			this.Cb_DeliveryCity.DataFieldName = "City";
			this.Cb_DeliveryCity.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_DeliveryCity.ForeColor = System.Drawing.Color.Black;
			this.Cb_DeliveryCity.HideLabel = false;
			this.Cb_DeliveryCity.IsFlat = false;
			this.Cb_DeliveryCity.Location = new System.Drawing.Point(90, 170);
			this.Cb_DeliveryCity.Name = "Cb_DeliveryCity";
			this.Cb_DeliveryCity.NoSelectionText = "Sélectionnez ...";
			this.Cb_DeliveryCity.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Cb_DeliveryCity.NoSelectionVisible = false;
			this.Cb_DeliveryCity.ReadOnly = false;
			this.Cb_DeliveryCity.Size = new System.Drawing.Size(300, 35);
			this.Cb_DeliveryCity.Sorted = true;
			this.Cb_DeliveryCity.TabIndex = 7;
			this.Cb_DeliveryCity.Title = "Ville";
			this.Cb_DeliveryCity.UseFileId = false;
			// 
			// Cb_DeliveryCountry
			// 
			this.Cb_DeliveryCountry.ActiveToolTip = true;
			this.Cb_DeliveryCountry.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
			this.Cb_DeliveryCountry.CanEdit = true;
			this.Cb_DeliveryCountry.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Cb_DeliveryCountry.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Cb_DeliveryCountry.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_DeliveryCountry.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_DeliveryCountry.ComboBoxItemHeight = 14;
			this.Cb_DeliveryCountry.DataBaseBuildListField = "";
			this.Cb_DeliveryCountry.DataFieldName = "Country";
			this.Cb_DeliveryCountry.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_DeliveryCountry.ForeColor = System.Drawing.Color.Black;
			this.Cb_DeliveryCountry.HideLabel = false;
			this.Cb_DeliveryCountry.IsFlat = false;
			this.Cb_DeliveryCountry.Location = new System.Drawing.Point(400, 170);
			this.Cb_DeliveryCountry.Name = "Cb_DeliveryCountry";
			this.Cb_DeliveryCountry.NoSelectionText = "Sélectionnez ...";
			this.Cb_DeliveryCountry.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Cb_DeliveryCountry.NoSelectionVisible = false;
			this.Cb_DeliveryCountry.ReadOnly = false;
			this.Cb_DeliveryCountry.Size = new System.Drawing.Size(300, 35);
			this.Cb_DeliveryCountry.Sorted = true;
			this.Cb_DeliveryCountry.TabIndex = 8;
			this.Cb_DeliveryCountry.Title = "Pays";
			this.Cb_DeliveryCountry.UseFileId = false;
			// 
			// bookdocument
			// 
			this.bookdocument.ContainerMargin = new System.Windows.Forms.Padding(0);
			this.bookdocument.Controls.Add(this.GroupBox_BookDocumentList);
			this.bookdocument.Location = new System.Drawing.Point(0, 40);
			this.bookdocument.Name = "bookdocument";
			this.bookdocument.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
			this.bookdocument.Size = new System.Drawing.Size(710, 441);
			this.bookdocument.TabColor = System.Drawing.Color.White;
			this.bookdocument.TabIndex = 0;
			this.bookdocument.TabText = "xx";
			this.bookdocument.TabText2 = "";
			this.bookdocument.TabText2Color = System.Drawing.Color.Black;
			this.bookdocument.TabText2Font = new System.Drawing.Font("Arial", 10F);
			this.bookdocument.TabTextColor = System.Drawing.Color.Black;
			this.bookdocument.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.bookdocument.TabVisible = false;
			this.bookdocument.Text = "Pièces";
			// 
			// GroupBox_BookDocumentList
			// 
			this.GroupBox_BookDocumentList.Location = new System.Drawing.Point(210, 110);
			this.GroupBox_BookDocumentList.Name = "GroupBox_BookDocumentList";
			this.GroupBox_BookDocumentList.Size = new System.Drawing.Size(200, 100);
			this.GroupBox_BookDocumentList.TabIndex = 0;
			this.GroupBox_BookDocumentList.TabStop = false;
			// 
			// history
			// 
			this.history.ContainerMargin = new System.Windows.Forms.Padding(0);
			this.history.Controls.Add(this.groupBox1);
			this.history.Location = new System.Drawing.Point(0, 40);
			this.history.Name = "history";
			this.history.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
			this.history.Size = new System.Drawing.Size(710, 441);
			this.history.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.history.TabIndex = 0;
			this.history.TabText = "xx";
			this.history.TabText2 = "";
			this.history.TabText2Color = System.Drawing.Color.Black;
			this.history.TabText2Font = new System.Drawing.Font("Arial", 10F);
			this.history.TabTextColor = System.Drawing.Color.Black;
			this.history.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.history.TabVisible = false;
			this.history.Text = "Historiques";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(182, 166);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 100);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.Pan_BottomDlg.AutoHide = false;
			this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.BottomVisible = false;
			this.Pan_BottomDlg.Borders.BottomWidth = 1;
			this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.LeftVisible = false;
			this.Pan_BottomDlg.Borders.LeftWidth = 1;
			this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.RightVisible = false;
			this.Pan_BottomDlg.Borders.RightWidth = 1;
			this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.TopVisible = false;
			this.Pan_BottomDlg.Borders.TopWidth = 1;
			this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
			this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_BottomDlg.GradientBackground.Enabled = false;
			this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 481);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.Pan_BottomDlg.ShadowBottomImage = null;
			this.Pan_BottomDlg.ShadowBottomIntensity = 0;
			this.Pan_BottomDlg.ShadowBottomLeftImage = null;
			this.Pan_BottomDlg.ShadowBottomRightImage = null;
			this.Pan_BottomDlg.ShadowLeftBottomImage = null;
			this.Pan_BottomDlg.ShadowLeftImage = null;
			this.Pan_BottomDlg.ShadowLeftIntensity = 0;
			this.Pan_BottomDlg.ShadowLeftTopImage = null;
			this.Pan_BottomDlg.ShadowRightBottomImage = null;
			this.Pan_BottomDlg.ShadowRightImage = null;
			this.Pan_BottomDlg.ShadowRightIntensity = 0;
			this.Pan_BottomDlg.ShadowRightTopImage = null;
			this.Pan_BottomDlg.ShadowTopImage = null;
			this.Pan_BottomDlg.ShadowTopIntensity = 0;
			this.Pan_BottomDlg.ShadowTopLeftImage = null;
			this.Pan_BottomDlg.ShadowTopRightImage = null;
			this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorder = false;
			this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorderWidth = 1;
			this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.Pan_BottomDlg.Size = new System.Drawing.Size(710, 30);
			this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_BottomDlg.TabIndex = 194;
			this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
			// 
			// Btn_Print
			// 
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.BlinkImage = null;
			this.Btn_Print.Checked = false;
			this.Btn_Print.CheckedImage = null;
			this.Btn_Print.CheckedToolTip = "";
			this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Print.DisableImageAlpha = -100;
			this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Print.EnabledLeaveTimer = false;
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.ImageAlpha = -20;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.ImageGrey = false;
			this.Btn_Print.ImageGreyAlpha = -80;
			this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.ImageShadowAlpha = -150;
			this.Btn_Print.ImageShadowWidth = 1;
			this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.Location = new System.Drawing.Point(10, 5);
			this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.OverImage = null;
			this.Btn_Print.OverImageAlpha = 0;
			this.Btn_Print.OverImageGrey = false;
			this.Btn_Print.OverImageGreyAlpha = -80;
			this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Print.OverImageShadowAlpha = -150;
			this.Btn_Print.OverImageShadowWidth = 1;
			this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.PressImage = null;
			this.Btn_Print.PressImageAlpha = 0;
			this.Btn_Print.PressImageGrey = false;
			this.Btn_Print.PressImageGreyAlpha = -80;
			this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.PressImageShadowAlpha = -150;
			this.Btn_Print.PressImageShadowWidth = 0;
			this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.SecondImage = null;
			this.Btn_Print.SecondImageBlink = false;
			this.Btn_Print.SecondImageBlinkInterval = 700;
			this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Print.SecondImageVisible = true;
			this.Btn_Print.Size = new System.Drawing.Size(25, 20);
			this.Btn_Print.StretchImage = false;
			this.Btn_Print.TabIndex = 204;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextColor = System.Drawing.Color.Black;
			this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShadowDepth = 1;
			this.Btn_Print.TextShape = true;
			this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShapeShadowDepth = 1;
			this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Btn_Print.UnCheckedToolTip = "";
			this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
			// 
			// emptyCtrl1
			// 
			this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
			this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.emptyCtrl1.Location = new System.Drawing.Point(518, 5);
			this.emptyCtrl1.Name = "emptyCtrl1";
			this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
			this.emptyCtrl1.TabIndex = 36;
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerWidth = 0;
			this.Btn_Cancel.BorderMargin = 5;
			this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BorderOuterWidth = 1;
			this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Cancel.BottomRound = true;
			this.Btn_Cancel.Checked = true;
			this.Btn_Cancel.CheckedToolTip = "";
			this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Cancel.CornerAngle = 8;
			this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Cancel.DisableImage = null;
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(528, 5);
			this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
			this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Cancel.SubText = "";
			this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.SubTextShadowDepth = 0;
			this.Btn_Cancel.TabIndex = 34;
			this.Btn_Cancel.TabStop = false;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Text2SubTextSpacing = 0;
			this.Btn_Cancel.TextBlink = false;
			this.Btn_Cancel.TextBlinkInterval = 700;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.TopRound = true;
			this.Btn_Cancel.UnCheckedToolTip = "";
			this.Btn_Cancel.UnChekedImage = null;
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// Btn_Close
			// 
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Close.BorderInnerWidth = 0;
			this.Btn_Close.BorderMargin = 5;
			this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Close.BorderOuterWidth = 1;
			this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Close.BottomRound = true;
			this.Btn_Close.Checked = true;
			this.Btn_Close.CheckedToolTip = "";
			this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Close.CornerAngle = 8;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Close.DisableImage = null;
			this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(614, 5);
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Close.Size = new System.Drawing.Size(86, 20);
			this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Close.SubText = "";
			this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.SubTextShadowDepth = 0;
			this.Btn_Close.TabIndex = 35;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Tag = "BottomForm";
			this.Btn_Close.Text = "Fermer";
			this.Btn_Close.Text2SubTextSpacing = 0;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.TopRound = true;
			this.Btn_Close.UnCheckedToolTip = "";
			this.Btn_Close.UnChekedImage = null;
			this.Btn_Close.Visible = false;
			// 
			// EnterPeople
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(710, 511);
			this.Controls.Add(this.TabsPanelsCtrl);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterPeople";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fiche d\'une personne physique ou morale";
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Menu_Report.ResumeLayout(false);
			this.TabsPanelsCtrl.ResumeLayout(false);
			this.main.ResumeLayout(false);
			this.main.PerformLayout();
			this.GroupBox_Contact.ResumeLayout(false);
			this.GroupBox_Contact.PerformLayout();
			this.document.ResumeLayout(false);
			this.custom.ResumeLayout(false);
			this.delivery.ResumeLayout(false);
			this.delivery.PerformLayout();
			this.bookdocument.ResumeLayout(false);
			this.history.ResumeLayout(false);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
