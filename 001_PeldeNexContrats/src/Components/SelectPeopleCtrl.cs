/*
 * Overrides the two hooks of PeopleSelectSingleLineCtrl. Describe joins the non-empty trimmed
 * fields with line breaks. OnRefresh switches the title between two fixed labels, and it keeps the
 * title set before the first person so that title comes back when the control is cleared.
 */
using System.Data;
using System.Drawing;

namespace PeldeNex.Contrats.Components
{
    /// <summary>
    /// PeopleSelectSingleLineCtrl on several lines: name, address, city, phone and e-mail. With
    /// AutoUpdateTitle, the title tells a person from a company.
    /// </summary>
    public class SelectPeopleCtrl : PeopleSelectSingleLineCtrl
    {
        /// <summary>
        /// Stays null until a row is first shown with AutoUpdateTitle set.
        /// </summary>
        private string DefaultTitle = null;

        public bool AutoUpdateTitle { get; set; }

        public SelectPeopleCtrl()
        {
            Lab_Data.TextAlign = ContentAlignment.TopLeft;
        }

        protected override string Describe(DataRow _Row)
        {
            string text = "";
            foreach (string column in new string[] { "PeopleDesc", "Address1", "Address2", "PeopleCityDesc", "PeoplePhoneDesc", "PeopleEmailDesc" })
                if (_Row[column].ToString().Trim() != "") text += (text == "" ? "" : "\n") + _Row[column].ToString().Trim();
            return text;
        }

        protected override void OnRefresh(DataRow _Row)
        {
            if (!AutoUpdateTitle) return;
            if (_Row == null) { if (DefaultTitle != null) Title = DefaultTitle; return; }
            if (DefaultTitle == null) DefaultTitle = Title;
            // A non-blank trimmed CompanyName picks the company title; otherwise the title for a
            // person is used.
            Title = _Row["CompanyName"].ToString().Trim() != "" ? "Personne morale" : "Personne physique";
        }
    }
}
