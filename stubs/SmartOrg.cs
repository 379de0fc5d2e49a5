// Replacement for the maker's absent SmartOrg organiser (a program of its own): a plain stand-in
// listing the AGENDA rows of the open dossier by week or by month, where an entry can be added or
// removed. AGENDA columns used: Id, Id_File, Add_Date, Mod_Date, Title, Comment, StartDate, EndDate.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SmartOrg.Dialog
{
    public static class AgendaWeek
    {
        /// <summary>Shows the week view (the two flags of the maker's call are not used).</summary>
        public static void Show(bool p1, bool p2)
        {
            using (AgendaForm f = new AgendaForm(false)) f.ShowDialog();
        }
    }

    public static class AgendaCalandar
    {
        /// <summary>Shows the month view (the flag of the maker's call is not used).</summary>
        public static void Show(bool p1)
        {
            using (AgendaForm f = new AgendaForm(true)) f.ShowDialog();
        }
    }

    /// <summary>One AGENDA row.</summary>
    public class Entry
    {
        public int Id;
        public DateTime Start, End;
        public string Title = "", Comment = "";
        public override string ToString() { return Start.ToString("ddd d MMM  HH:mm", Agenda.Fr) + "-" + End.ToString("HH:mm") + "  " + Title; }
    }

    /// <summary>AGENDA rows of the open dossier (AppLib.AppData.Id_File).</summary>
    public static class Agenda
    {
        internal static readonly CultureInfo Fr = CultureInfo.GetCultureInfo("fr-FR");

        /// <summary>The dossier's entries starting on a day in [from, to), by start time.</summary>
        public static List<Entry> List(DateTime from, DateTime to)
        {
            List<Entry> list = new List<Entry>();
            foreach (object[] r in DataBaseLib.DB.Rows("SELECT [Id],[StartDate],[EndDate],[Title],[Comment] FROM [AGENDA] WHERE [Id_File]=@p0 AND [StartDate]>=@p1 AND [StartDate]<@p2 ORDER BY [StartDate]",
                                                       AppLib.AppData.Id_File, from.Date, to.Date))
                list.Add(new Entry { Id = Convert.ToInt32(r[0]), Start = Convert.ToDateTime(r[1]), End = Convert.ToDateTime(r[2]), Title = Convert.ToString(r[3]), Comment = Convert.ToString(r[4]) });
            return list;
        }

        /// <summary>Adds an entry to the open dossier and returns its Id.</summary>
        public static int Add(DateTime start, DateTime end, string title, string comment)
        {
            return DataBaseLib.DB.Insert("INSERT INTO [AGENDA] ([Id_File],[Add_Date],[Mod_Date],[Title],[Comment],[StartDate],[EndDate]) VALUES (@p0,@p1,@p1,@p2,@p3,@p4,@p5)",
                                         AppLib.AppData.Id_File, DateTime.Now, title, comment, start, end);
        }

        public static void Delete(int id)
        {
            DataBaseLib.DB.Exec("DELETE FROM [AGENDA] WHERE [Id]=@p0", id);
        }
    }

    /// <summary>The dossier's entries of one week or one month, by start: navigation, Ajouter, Supprimer, and the
    /// comment of the chosen entry.</summary>
    public class AgendaForm : Form
    {
        private readonly bool month;
        private DateTime first;   // Monday of the week, or first day of the month
        private readonly Label Lab_Period = new Label { Name = "Lab_Period", AutoSize = true, Margin = new Padding(8, 9, 8, 0), Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly ListBox list = new ListBox { Name = "List_Entries", Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
        private readonly TextBox comment = new TextBox { Name = "Ed_Comment", Dock = DockStyle.Bottom, Height = 110, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public AgendaForm(bool month)
        {
            this.month = month;
            Text = month ? "Agenda - calendrier" : "Agenda - semaine";
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            MinimizeBox = false;
            ClientSize = new Size(960, 480); // wide enough for the whole button bar on one line
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 38, Padding = new Padding(4) };
            AddButton(bar, "Btn_Prior", "<", (s, e) => Step(-1));
            bar.Controls.Add(Lab_Period);
            AddButton(bar, "Btn_Next", ">", (s, e) => Step(1));
            AddButton(bar, "Btn_Today", "Aujourd'hui", (s, e) => { first = Start(DateTime.Today); Reload(); });
            AddButton(bar, "Btn_Add", "Ajouter...", (s, e) => AddEntry());
            AddButton(bar, "Btn_Delete", "Supprimer", (s, e) => DeleteEntry());
            CancelButton = AddButton(bar, "Btn_Close", "Fermer", (s, e) => Close());
            list.SelectedIndexChanged += (s, e) => comment.Text = list.SelectedItem is Entry ? ((Entry)list.SelectedItem).Comment : "";
            Controls.Add(list);
            Controls.Add(comment);
            Controls.Add(bar);
            first = Start(DateTime.Today);
            Reload();
        }

        private static Button AddButton(FlowLayoutPanel bar, string name, string text, EventHandler click)
        {
            Button b = new Button { Name = name, Text = text, AutoSize = true };
            b.Click += click;
            bar.Controls.Add(b);
            return b;
        }

        private DateTime Start(DateTime d) { return month ? new DateTime(d.Year, d.Month, 1) : d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7)); }
        private DateTime End { get { return month ? first.AddMonths(1) : first.AddDays(7); } }
        private void Step(int step) { first = month ? first.AddMonths(step) : first.AddDays(7 * step); Reload(); }

        public void Reload()
        {
            Lab_Period.Text = month ? first.ToString("MMMM yyyy", Agenda.Fr)
                : "Semaine du " + first.ToString("d MMMM yyyy", Agenda.Fr) + " au " + End.AddDays(-1).ToString("d MMMM yyyy", Agenda.Fr);
            list.Items.Clear();
            comment.Text = "";
            foreach (Entry e in Agenda.List(first, End)) list.Items.Add(e);
        }

        private void AddEntry()
        {
            using (EntryForm f = new EntryForm(DateTime.Today >= first && DateTime.Today < End ? DateTime.Today : first))
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    Agenda.Add(f.Start, f.End, f.EntryTitle, f.Comment);
                    Reload();
                }
        }

        private void DeleteEntry()
        {
            Entry e = list.SelectedItem as Entry;
            if (e == null) { MessageBox.Show("Sélectionnez d'abord un rendez-vous.", Text); return; }
            if (MessageBox.Show("Supprimer le rendez-vous « " + e.Title + " » du " + e.Start.ToString("dddd d MMMM yyyy HH:mm", Agenda.Fr) + " ?", Text,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Agenda.Delete(e.Id);
            Reload();
        }
    }

    /// <summary>Entry of a new appointment.</summary>
    public class EntryForm : Form
    {
        private readonly DateTimePicker date = new DateTimePicker { Name = "Ed_Date", Format = DateTimePickerFormat.Long, Width = 220 };
        private readonly DateTimePicker from = new DateTimePicker { Name = "Ed_Start", Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Width = 70 };
        private readonly DateTimePicker to = new DateTimePicker { Name = "Ed_End", Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Width = 70 };
        private readonly TextBox title = new TextBox { Name = "Ed_Title", Width = 300 };
        private readonly TextBox comment = new TextBox { Name = "Ed_Comment", Multiline = true, Width = 300, Height = 80 };

        public DateTime Start { get { return date.Value.Date + from.Value.TimeOfDay; } }
        public DateTime End { get { return date.Value.Date + to.Value.TimeOfDay; } }
        public string EntryTitle { get { return title.Text.Trim(); } }
        public string Comment { get { return comment.Text; } }

        public EntryForm(DateTime day)
        {
            Text = "Nouveau rendez-vous";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            date.Value = day.Date;
            from.Value = DateTime.Today.AddHours(9);
            to.Value = DateTime.Today.AddHours(10);
            TableLayoutPanel t = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            t.Controls.Add(new Label { Text = "Date :", AutoSize = true }); t.Controls.Add(date);
            t.Controls.Add(new Label { Text = "Début :", AutoSize = true }); t.Controls.Add(from);
            t.Controls.Add(new Label { Text = "Fin :", AutoSize = true }); t.Controls.Add(to);
            t.Controls.Add(new Label { Text = "Titre :", AutoSize = true }); t.Controls.Add(title);
            t.Controls.Add(new Label { Text = "Commentaire :", AutoSize = true }); t.Controls.Add(comment);
            Button ok = new Button { Name = "Btn_Ok", Text = "OK" };
            Button cancel = new Button { Name = "Btn_Cancel", Text = "Annuler", DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) =>
            {
                if (EntryTitle == "") { MessageBox.Show("Saisissez le titre du rendez-vous.", Text); return; }
                if (End < Start) { MessageBox.Show("La fin du rendez-vous précède son début.", Text); return; }
                DialogResult = DialogResult.OK;
            };
            FlowLayoutPanel b = new FlowLayoutPanel { AutoSize = true };
            b.Controls.Add(ok); b.Controls.Add(cancel);
            t.Controls.Add(new Label()); t.Controls.Add(b);
            Controls.Add(t);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
