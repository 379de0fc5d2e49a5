using System;
using System.Windows.Forms;
using MiscCtrl;
using PeldeNex.Contrats.Components;
using CommonForm.Dialog;
using CommonLib;
using DataBaseLib.Sql.SQLite;

namespace PeldeNex.Contrats
{
    public partial class ItemQueryList: Form
    {
        #region Champs

        /// <summary>
        /// SelectMode and DoubleClickEdit are read only in Enter_Load, so they must be set before
        /// the form is shown.
        /// </summary>
        public String Title = "";
        public Boolean SelectMode = false;
        public Boolean DoubleClickEdit = true;
        /// <summary>
        /// Decides whether a double-click on the list returns the selection.
        /// </summary>
        public ListForm.Type ListType = ListForm.Type.List;

        /// <summary>
        /// Sélection à partir de la liste
        /// </summary>
        public Int32 Id = -1;

        // Chargement initial en cours
        private Boolean Loading = true;
        

        // Modèle du XML des champs de la base de donnée
        private String XmlDataBaseFieldsModel = "";
	
        #endregion

        public ItemQueryList()
        {
            InitializeComponent();
            // Needs the controls created by InitializeComponent, so it must come after it.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        #region Gestion de l'affichage

        /// <summary>
        /// Chargement de la fiche
        /// </summary>
        private void Enter_Load(object sender, System.EventArgs e)
        {
            // Symbole monétaire
            Ed_AnnualCost.Symbol = CommonLib.Culture.CurrencySymbolString;

            // Charge le modèle XML des champs
            XmlDataBaseFieldsModel = Item.Data.GetXmlDataBaseFieldsModelString();

            // Initialise ItemListCtrl
            ItemListCtrl.CreateDataSet();
            ItemListCtrl.XmlDataBaseFieldsModel = XmlDataBaseFieldsModel;
            ItemListCtrl.QueryList = Item.Data.Query.Load();
            ItemListCtrl.SortFieldsList = Item.Data.Sort.Load();
            ItemListCtrl.SelectMode = SelectMode;
            ItemListCtrl.DoubleClickEdit = DoubleClickEdit;

            // Onglet de tri alphabétique sur le champ de désignation
            ItemListCtrl.AlphaCharFilterField = "Title";

            // Passing -1 keeps no row preselected.
            ItemListCtrl.RefreshList(-1);

            // Charge les derniers champs de recherche
            LoadSearchField();
            Ed_KeyWordSearch.Text = Item.Data.Keyword.Load();

            // Sauvegarde et restitue la recherche personnalisée
            EnterQueryListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModel;
            EnterQueryListCtrl.DataTagName = "Item";
            EnterQueryListCtrl.LoadData();

            // Recherche lors de l'ouverture de la fiche
            Search();

            // Cleared only after the initial load and search. Filling the controls above raises
            // CtrlChanged, which this flag silences, so the 'Rechercher' button does not start
            // blinking on open.
            Loading = false;

            // Ajuste les contrôles en fonction de la sélection
            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Activation de la fiche (à l'inverse du Load)
        /// </summary>
        private void Enter_Activated(object sender, System.EventArgs e)
        {            
        }


        /// <summary>
        /// Fermeture de la fiche
        /// </summary>
        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Bouton 'Annuler'
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Id keeps its previous value, -1 unless set earlier.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Bouton 'Ok', 'Fermer'
        /// </summary>
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Force la validation des éléments des contrôles en cours d'édition
            ((Control)sender).Focus();

            // Sauvegarde les derniers champs de recherche
            SaveSearchField();
            // Runs after the sender takes focus, so a value still being edited is committed before
            // saving. The keyword list is saved only here.
            Item.Data.Keyword.Save(Ed_KeyWordSearch.Text);

            // Sauvegarde la recherche personnalisée
            EnterQueryListCtrl.SaveData();
            
            // Retourne l'Id sélectionné
            Id = ItemListCtrl.Id;

            // 'Fermer' is wired to this handler too, so closing also saves the search and returns
            // OK, even when Id is -1. Callers must test Id.
            DialogResult = DialogResult.OK;
        }
		
        /// <summary>
        /// Critère de recherche modifié
        /// </summary>
        private void CtrlChanged(object sender, System.EventArgs e)
        {
            // Changes made while loading are ignored, so the button is enabled only by a real user
            // edit.
            if (!Loading)
            {
                // Rend clicable le bouton 'Rechercher'
                Btn_Search.Enabled = true;
                Btn_Search.BlinkImage = true;

                // Ajuste les contrôles en fonction de la sélection
                ControlsState();
            }
        }

        /// <summary>
        /// Ajuste les contrôles en fonction de la sélection
        /// </summary>
        private void ControlsState()
        {
            // -1 means no row is selected, and 'Ok' is enabled only when a row is selected.
            if (ItemListCtrl.Id != -1 ) 
            {
                Btn_Ok.Enabled = true;
            } 
            else 
            {
                Btn_Ok.Enabled = false;
            }
        }

        /// <summary>
        /// Ajuste la taille des contrôles suivant la taille de la fiche
        /// </summary> 
        private void ControlsSize() 
        {
        }	

        /// <summary>
        /// Item sélectionné modifié
        /// </summary>
        private void ItemListCtrl_SelectionChanged(object sender, ItemListCtrl.ListEventArgs e)
        {
        }

        /// <summary>
        /// Actualise le nombre d'enregistrements trouvés
        /// </summary>
        private void ItemListCtrl_RefreshGrid(object sender, ItemListCtrl.ListEventArgs e)
        {
            // Nombre de résultat de la recherche
            Lab_Result.Text = "Résultat : " + ItemListCtrl.RowCount.ToString() + " trouvé(s)";

            // A refresh can change or drop the current row, so the 'Ok' state is recomputed.
            ControlsState();
        }

        /// <summary>
        /// Double-clic sur la liste
        /// </summary>
        private void ItemListCtrl_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click returns the row only in Selection mode.
            if (ListType == ListForm.Type.Selection) Btn_Ok_Click( sender, e );
        }		

        #endregion
			
        #region Gestion de la recherche

        /// <summary>
        /// Charge les derniers champs de recherche
        /// </summary>
        private void LoadSearchField()
        {
            // Charge les champs
            Item.Data.Fields.Load();

            // Transfère les champs sur les contrôles
            Ed_Code.Text = Item.Data.Fields.Code;
            // -1 here means "no status" and disables that filter.
            StatusCtrl.Id = Item.Data.Fields.StatusId;
            Cb_Designation.Text = Item.Data.Fields.Title;
            Ed_NoContract.Text = Item.Data.Fields.NoContract;
            Ed_Reference.Text = Item.Data.Fields.Reference;
            cb_LengthMonth.Value = Item.Data.Fields.LengthMonth;
            // DateTime.MinValue is the stored value for "no date". It maps to an empty picker here
            // and back again in SaveSearchField.
            if (Item.Data.Fields.SignDate != DateTime.MinValue) DateTime_SignDate.Value = Item.Data.Fields.SignDate; else DateTime_SignDate.Value = null;
            if (Item.Data.Fields.StartDate != DateTime.MinValue) DateTime_StartDate.Value = Item.Data.Fields.StartDate; else DateTime_StartDate.Value = null;
            if (Item.Data.Fields.TermDate != DateTime.MinValue) DateTime_TermDate.Value = Item.Data.Fields.TermDate; else DateTime_TermDate.Value = null;
            cb_AlarmMonth.Value = Item.Data.Fields.AlarmMonth;
            Ed_AnnualCost.Value = Item.Data.Fields.AnnualCost;
            Check_TacitRenewal.Value = Item.Data.Fields.TacitRenewal;
            Cb_Medium.Text = Item.Data.Fields.Medium;
            SelectCategoryCtrl.Id = Item.Data.Fields.CategoryId;
            SelectLocationCtrl.Id = Item.Data.Fields.LocationId;
            Ed_Description.Text = Item.Data.Fields.Description;
            Ed_Keyword.Text = Item.Data.Fields.Keyword;
            PeopleSelectSingleLineCtrl.Id = Item.Data.Fields.PeopleId;
        }

        /// <summary>
        /// Sauvegarde les derniers critères de recherche
        /// </summary>
        private void SaveSearchField()
        {
            // Transfère les contrôles sur les champs
            Item.Data.Fields.Code = Ed_Code.Text;
            Item.Data.Fields.StatusId = StatusCtrl.Id;
            Item.Data.Fields.Title = Cb_Designation.Text;
            Item.Data.Fields.NoContract = Ed_NoContract.Text;
            Item.Data.Fields.Reference = Ed_Reference.Text;
            Item.Data.Fields.LengthMonth = cb_LengthMonth.Value;
            // An empty picker is stored as DateTime.MinValue, the value LoadSearchField reads as
            // "no date".
            if (DateTime_SignDate.Value != null) Item.Data.Fields.SignDate = Convert.ToDateTime(DateTime_SignDate.Value); else Item.Data.Fields.SignDate = DateTime.MinValue;
            if (DateTime_StartDate.Value != null) Item.Data.Fields.StartDate = Convert.ToDateTime(DateTime_StartDate.Value); else Item.Data.Fields.StartDate = DateTime.MinValue;
            if (DateTime_TermDate.Value != null) Item.Data.Fields.TermDate = Convert.ToDateTime(DateTime_TermDate.Value); else Item.Data.Fields.TermDate = DateTime.MinValue;
            Item.Data.Fields.AlarmMonth = cb_AlarmMonth.Value;
            Item.Data.Fields.AnnualCost = Ed_AnnualCost.Value;
            Item.Data.Fields.TacitRenewal = Check_TacitRenewal.Value;
            Item.Data.Fields.Medium = Cb_Medium.Text;
            Item.Data.Fields.CategoryId = SelectCategoryCtrl.Id;
            Item.Data.Fields.LocationId = SelectLocationCtrl.Id;
            Item.Data.Fields.Description = Ed_Description.Text;
            Item.Data.Fields.Keyword = Ed_Keyword.Text;
            Item.Data.Fields.PeopleId = PeopleSelectSingleLineCtrl.Id;

            // Sauvegarde l'enregistrement
            Item.Data.Fields.Save();
        }

        /// <summary>
        /// Constuit l'expression SQL de recherche
        /// </summary>
        private String FieldSearchSqlExpression()
        {
            // Returns either an empty string (no field filter) or a chain of clauses that each
            // start with " AND ", so it must be appended after an existing condition. For example,
            // code "AB" and status 3 give " AND [ITEM].[Code] like 'AB%' AND [STATUS].[Id]=3".
            // Text fields match on prefix. Dates are rebuilt from year, month and day only, so the
            // time part never takes part in the comparison. Zero for duration, alert or cost, -1
            // for an id and None for tacit renewal all mean "no filter". The cost is written with
            // InvariantCulture so it always uses a dot, e.g. 1234.50 rather than 1234,50.
            String SqlSearch = "";

            // Recherche sur les codes
            if (Ed_Code.Text != string.Empty) SqlSearch += " AND [ITEM].[Code] like '" + CommonLib.Strings.DoubleQuote(Ed_Code.Text) + "%'";

            // Recherche sur les statuts
            if (StatusCtrl.Id != -1) SqlSearch += " AND [STATUS].[Id]=" + StatusCtrl.Id.ToString();

            // Recherche sur les désignations
            if (Cb_Designation.Text != string.Empty) SqlSearch += " AND [ITEM].[Title] like '" + CommonLib.Strings.DoubleQuote(Cb_Designation.Text) + "%'";

            // Recherche sur les N° de contrats
            if (Ed_NoContract.Text != string.Empty) SqlSearch += " AND [ITEM].[NoContract] like '" + CommonLib.Strings.DoubleQuote(Ed_NoContract.Text) + "%'";

            // Recherche sur les références
            if (Ed_Reference.Text != string.Empty) SqlSearch += " AND [ITEM].[Reference] like '" + CommonLib.Strings.DoubleQuote(Ed_Reference.Text) + "%'";

            // Recherche sur les durée en mois
            if (cb_LengthMonth.Value != 0) SqlSearch += " AND [ITEM].[Length_Month]=" + cb_LengthMonth.Value.ToString();

            // Recherche sur la date de signature
            if (DateTime_SignDate.Value != null) SqlSearch += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[ITEM].[SignDate]", "=", new System.DateTime(Convert.ToDateTime(DateTime_SignDate.Value).Year, Convert.ToDateTime(DateTime_SignDate.Value).Month, Convert.ToDateTime(DateTime_SignDate.Value).Day));

            // Recherche sur la date de début
            if (DateTime_StartDate.Value != null) SqlSearch += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[ITEM].[StartDate]", "=", new System.DateTime(Convert.ToDateTime(DateTime_StartDate.Value).Year, Convert.ToDateTime(DateTime_StartDate.Value).Month, Convert.ToDateTime(DateTime_StartDate.Value).Day));

            // Recherche sur la date de fin
            if (DateTime_TermDate.Value != null) SqlSearch += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[ITEM].[TermDate]", "=", new System.DateTime(Convert.ToDateTime(DateTime_TermDate.Value).Year, Convert.ToDateTime(DateTime_TermDate.Value).Month, Convert.ToDateTime(DateTime_TermDate.Value).Day));

            // Recherche sur le mois d'alarme
            if (cb_AlarmMonth.Value != 0) SqlSearch += " AND [ITEM].[Alarm_Month]=" + cb_AlarmMonth.Value.ToString();
            
            // Recherche sur le montant
            if (Ed_AnnualCost.Value != 0) SqlSearch += " AND [ITEM].[AnnualCost]=" + Ed_AnnualCost.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // Recherche sur la tacite reconduction
            if (Check_TacitRenewal.Value != CommonType.Logical.Item.None) SqlSearch += " AND [ITEM].[TacitRenewal]=" + Convert.ToInt32(Check_TacitRenewal.Checked).ToString();

            // Recherche sur le support
            if (Cb_Medium.Text != string.Empty) SqlSearch += " AND [ITEM].[Medium] like '" + CommonLib.Strings.DoubleQuote(Cb_Medium.Text) + "%'";
            
            // Recherche sur la catégorie
            if (SelectCategoryCtrl.Id != -1) SqlSearch += " AND [TREE_CATEGORY].[NodeFullPath] like '" + CommonLib.Strings.DoubleQuote(SelectCategoryCtrl.FullPath) + "%'";
            
            // Recherche sur la localisation
            if (SelectLocationCtrl.Id != -1) SqlSearch += " AND [TREE_LOCATION].[NodeFullPath] like '" + CommonLib.Strings.DoubleQuote(SelectLocationCtrl.FullPath) + "%'";

            // Recherche sur la description
            if ( Ed_Description.Text != string.Empty ) SqlSearch += " AND [ITEM].[Description] like '" + CommonLib.Strings.DoubleQuote( Ed_Description.Text ) + "%'";

            // Recherche sur les mots-clés
            if ( Ed_Keyword.Text != string.Empty ) SqlSearch += " AND [ITEM].[Keyword] like '" + CommonLib.Strings.DoubleQuote( Ed_Keyword.Text ) + "%'";

            // Recherche sur la personne
            if (PeopleSelectSingleLineCtrl.Id != -1) SqlSearch += " AND [PEOPLE].[Id]=" + PeopleSelectSingleLineCtrl.Id.ToString();

            return SqlSearch;
        }

        /// <summary>
        /// Ouvre la boite de dialogue de recherche de mots-clés
        /// </summary>
        private void Btn_Keyword_Setting_MouseUp(object sender, MouseEventArgs e)
        {
            // Demande vers quelles champs la liste des mots-clés sera adressée
            CommonForm.Dialog.KeywordSearchSetting.Show(Item.Data.GetXmlDataBaseFieldsModelString(), "Item", CommonLib.DataList.GetDefaultColumnsXml(Item.Data.Keyword.Default()));        
        }

        /// <summary>
        /// Vide la liste des mots-clés
        /// </summary>
        private void Btn_Keyword_DeleteAll_Click(object sender, EventArgs e)
        {
            // Demande de confirmation
            if ( System.Windows.Forms.MessageBox.Show( "Souhaitez-vous supprimer tous les mots clés ?",
                                      "Confirmation",
                                      System.Windows.Forms.MessageBoxButtons.YesNo,
                                      System.Windows.Forms.MessageBoxIcon.Question)
                                      == DialogResult.Yes ) 
            {
                // Vide les controles de saisie des mots-clés
                Ed_KeyWordSearch.Text = "";
            }
        }

        /// <summary>
        /// Onglet de lettre du titre modifié
        /// </summary>
        private void CharTabsCtrl_CharTabChanged(object sender, CharTabsCtrl.CharTabEventArgs e)
        {
            // Recherche
            Search();
        }

        /// <summary>
        /// Bouton 'Chercher'
        /// </summary>
        private void Btn_Search_Click(object sender, System.EventArgs e)
        {
            // Recherche
            Search();
        }

        /// <summary>
        /// Recherche
        /// </summary>
        private void Search()
        {
            // Set the search expression
            ItemListCtrl.SqlExpression = FieldSearchSqlExpression();
            ItemListCtrl.KeyWordFieldsList = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "KeywordFields", "");
            // Line breaks become spaces because the keyword list is space separated, so "a\r\nb"
            // is sent as "a b".
            ItemListCtrl.SearchKeyWord = Ed_KeyWordSearch.Text.Replace( "\r\n", " " );

            // Sauvegarde et restitue la recherche personnalisée
            EnterQueryListCtrl.SaveData();
            // The saved queries are written just before, so this reload picks up the current
            // edits.
            ItemListCtrl.QueryList = Item.Data.Query.Load();

            // Recherche sur les onglets de lettre
            ItemListCtrl.AlphaCharFilter = CharTabsCtrl.Char;
                
            // Actualise la liste en conservant la ligne courante
            ItemListCtrl.RefreshList(ItemListCtrl.Id);

            // Ajuste les contrôles en fonction de la sélection
            ControlsState();

            // Stoppe le clignotement du bouton 'Rechercher'
            Btn_Search.Enabled = false;
            // The button stays disabled until a criterion changes again through CtrlChanged.
            Btn_Search.BlinkImage = false;
        }

        /// <summary>
        /// Réinitialise la recherche
        /// </summary>
        private void Btn_Restore_Click(object sender, System.EventArgs e)
        {
            // Demande de confirmation
            if (System.Windows.Forms.MessageBox.Show("Souhaitez-vous réinitialiser la recherche ?",
                                      "Confirmation",
                                      System.Windows.Forms.MessageBoxButtons.YesNo,
                                      System.Windows.Forms.MessageBoxIcon.Question)
                                      == DialogResult.Yes)
            {
                // Charge les champs de recherche dans leur état par défaut
                Item.Data.Fields.Reset();

                // Sauvegarde les critères de recherche
                Item.Data.Fields.Save();

                // Charge l'état initial des contrôles
                LoadSearchField();
                // The cleared keyword text is not saved here, only on 'Ok' or 'Fermer'.
                Ed_KeyWordSearch.Text = "";

                // Sauvegarde et restitue la recherche personnalisée
                EnterQueryListCtrl.Clear();
                EnterQueryListCtrl.SaveData();

                // Lance la recherche
                Search();
            }
        }

        #endregion

        #region Bouton Print

        /// <summary>
        /// Affiche le menu d'impression
        /// </summary>
        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // The vertical offset is minus the menu height. The button sits in the bar docked at
            // the bottom of the form.
            CommonLib.WinForm.ShowMenu(0, - CommonLib.WinForm.MenuHeight(ItemListCtrl.ContextMenuReport), this, ItemListCtrl.ContextMenuReport, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
        }

        #endregion

        /// <summary>
        /// Bouton 'Exporter'
        /// </summary>
        private void Btn_Export_Click(object sender, System.EventArgs e)
        {
        }
    }
}
