// Replacement for the maker's absent SmartOrg organiser (a program of its own): a plain stand-in
// with a week view and a month view of the AGENDA rows of the open dossier, where an entry can be
// added or removed. AGENDA columns used: Id, Id_File, Add_Date, Mod_Date, Title, Comment, StartDate, EndDate.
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
            using (WeekForm f = new WeekForm()) f.ShowDialog();
        }
    }

    public static class AgendaCalandar
    {
        /// <summary>Shows the month view (the flag of the maker's call is not used).</summary>
        public static void Show(bool p1)
        {
            using (MonthForm f = new MonthForm()) f.ShowDialog();
        }
    }

    /// <summary>One AGENDA row.</summary>
    public class Entry
    {
        public int Id;
        public DateTime Start, End;
        public string Title = "", Comment = "";
        public override string ToString() { return Start.ToString("HH:mm") + "-" + End.ToString("HH:mm") + "  " + Title; }
    }

    /// <summary>AGENDA rows of the open dossier (AppLib.AppData.Id_File).</summary>
    public static class Agenda
    {
        internal static readonly CultureInfo Fr = CultureInfo.GetCultureInfo("fr-FR");

        /// <summary>The dossier's entries starting on a day in [from, to), by start time.</summary>
        public static List<Entry> List(DateTime from, DateTime to)
        {
            List<Entry> list = new List<Entry>();
            foreach (object[] r in DataBaseLib.DB.Rows("SELECT [Id],[StartDate],[EndDate],[Title],[Comment] FROM [AGENDA] WHERE [Id_File]=@p0", AppLib.AppData.Id_File))
            {
                if (r[1] == DBNull.Value) continue;
                Entry e = new Entry { Id = Convert.ToInt32(r[0]), Start = Convert.ToDateTime(r[1], CultureInfo.InvariantCulture) };
                e.End = r[2] == DBNull.Value ? e.Start : Convert.ToDateTime(r[2], CultureInfo.InvariantCulture);
                e.Title = Convert.ToString(r[3]);
                e.Comment = Convert.ToString(r[4]);
                if (e.Start >= from.Date && e.Start < to.Date) list.Add(e);
            }
            list.Sort((a, b) => a.Start.CompareTo(b.Start));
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

    /// <summary>Common frame of the two views: a top bar with the navigation and Ajouter/Supprimer.</summary>
    public abstract class AgendaForm : Form
    {
        protected readonly FlowLayoutPanel Bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 38, Padding = new Padding(4) };
        protected readonly Label Lab_Period = new Label { Name = "Lab_Period", AutoSize = true, Margin = new Padding(8, 9, 8, 0), Font = new Font(Control.DefaultFont, FontStyle.Bold) };

        protected AgendaForm(string title)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            MinimizeBox = false;
            AddButton("Btn_Prior", "<", (s, e) => Step(-1));
            Bar.Controls.Add(Lab_Period);
            AddButton("Btn_Next", ">", (s, e) => Step(1));
            AddButton("Btn_Today", "Aujourd'hui", (s, e) => Today());
            AddButton("Btn_Add", "Ajouter...", (s, e) => AddEntry());
            AddButton("Btn_Delete", "Supprimer", (s, e) => DeleteEntry());
            Button close = AddButton("Btn_Close", "Fermer", (s, e) => Close());
            CancelButton = close;
            Controls.Add(Bar);
        }

        private Button AddButton(string name, string text, EventHandler click)
        {
            Button b = new Button { Name = name, Text = text, AutoSize = true };
            b.Click += click;
            Bar.Controls.Add(b);
            return b;
        }

        protected abstract void Step(int step);
        protected abstract void Today();
        protected abstract DateTime SelectedDay { get; }
        protected abstract Entry SelectedEntry { get; }
        public abstract void Reload();

        private void AddEntry()
        {
            using (EntryForm f = new EntryForm(SelectedDay))
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    Agenda.Add(f.Start, f.End, f.EntryTitle, f.Comment);
                    Reload();
                }
        }

        private void DeleteEntry()
        {
            Entry e = SelectedEntry;
            if (e == null) { MessageBox.Show("Sélectionnez d'abord un rendez-vous.", Text); return; }
            if (MessageBox.Show("Supprimer le rendez-vous « " + e.Title + " » du " + e.Start.ToString("dddd d MMMM yyyy HH:mm", Agenda.Fr) + " ?", Text,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Agenda.Delete(e.Id);
            Reload();
        }
    }

    /// <summary>Week view: one list per day, Monday to Sunday.</summary>
    public class WeekForm : AgendaForm
    {
        private DateTime monday;
        private readonly Label[] heads = new Label[7];
        private readonly ListBox[] days = new ListBox[7];
        private int current;

        public WeekForm() : base("Agenda - semaine")
        {
            ClientSize = new Size(980, 480);
            TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 7, RowCount = 2 };
            grid.RowStyles.Add(new RowStyle(SizeType.Absolute, 24));
            grid.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            for (int i = 0; i < 7; i++)
            {
                int day = i;
                grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / 7));
                heads[i] = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                days[i] = new ListBox { Name = "List_Day" + i, Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
                days[i].Enter += (s, e) => current = day;
                grid.Controls.Add(heads[i], i, 0);
                grid.Controls.Add(days[i], i, 1);
            }
            Controls.Add(grid);
            Bar.SendToBack();
            grid.BringToFront();
            Today();
        }

        protected override void Step(int step) { monday = monday.AddDays(7 * step); Reload(); }

        protected override void Today()
        {
            DateTime d = DateTime.Today;
            monday = d.AddDays(-(((int)d.DayOfWeek + 6) % 7));
            current = (int)(d - monday).TotalDays;
            Reload();
        }

        protected override DateTime SelectedDay { get { return monday.AddDays(current); } }
        protected override Entry SelectedEntry { get { return days[current].SelectedItem as Entry; } }

        public override void Reload()
        {
            Lab_Period.Text = "Semaine du " + monday.ToString("d MMMM yyyy", Agenda.Fr) + " au " + monday.AddDays(6).ToString("d MMMM yyyy", Agenda.Fr);
            List<Entry> entries = Agenda.List(monday, monday.AddDays(7));
            for (int i = 0; i < 7; i++)
            {
                DateTime d = monday.AddDays(i);
                heads[i].Text = d.ToString("dddd d/MM", Agenda.Fr);
                heads[i].Font = new Font(Control.DefaultFont, d == DateTime.Today ? FontStyle.Bold : FontStyle.Regular);
                days[i].Items.Clear();
                foreach (Entry e in entries) if (e.Start.Date == d) days[i].Items.Add(e);
            }
        }
    }

    /// <summary>Month view: a grid of the month's days with their entries, and the list of the chosen day.</summary>
    public class MonthForm : AgendaForm
    {
        private DateTime day = DateTime.Today;
        private readonly Label[] cells = new Label[42];
        private readonly ListBox list = new ListBox { Name = "List_Day", Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
        private readonly TextBox comment = new TextBox { Name = "Ed_Comment", Dock = DockStyle.Bottom, Height = 110, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public MonthForm() : base("Agenda - calendrier")
        {
            ClientSize = new Size(980, 560);
            TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 7, RowCount = 7 };
            grid.RowStyles.Add(new RowStyle(SizeType.Absolute, 22));
            for (int c = 0; c < 7; c++)
            {
                grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / 7));
                grid.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter,
                                              Text = Agenda.Fr.DateTimeFormat.GetDayName((DayOfWeek)((c + 1) % 7)) }, c, 0);
            }
            for (int i = 0; i < 42; i++)
            {
                if (i % 7 == 0) grid.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / 6));
                int cell = i;
                cells[i] = new Label { Name = "Cell" + i, Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(1), BackColor = Color.White };
                cells[i].Click += (s, e) => { day = FirstCell().AddDays(cell); Reload(); };
                grid.Controls.Add(cells[i], i % 7, 1 + i / 7);
            }
            Panel side = new Panel { Dock = DockStyle.Right, Width = 300, Padding = new Padding(4) };
            side.Controls.Add(list);
            side.Controls.Add(comment);
            Controls.Add(side);
            Controls.Add(grid);
            Bar.SendToBack();
            grid.BringToFront();
            list.SelectedIndexChanged += (s, e) => comment.Text = list.SelectedItem is Entry ? ((Entry)list.SelectedItem).Comment : "";
            Reload();
        }

        private DateTime FirstCell()
        {
            DateTime first = new DateTime(day.Year, day.Month, 1);
            return first.AddDays(-(((int)first.DayOfWeek + 6) % 7));
        }

        protected override void Step(int step) { day = day.AddMonths(step); Reload(); }
        protected override void Today() { day = DateTime.Today; Reload(); }
        protected override DateTime SelectedDay { get { return day; } }
        protected override Entry SelectedEntry { get { return list.SelectedItem as Entry; } }

        public override void Reload()
        {
            DateTime first = FirstCell();
            Lab_Period.Text = day.ToString("MMMM yyyy", Agenda.Fr);
            List<Entry> entries = Agenda.List(first, first.AddDays(42));
            list.Items.Clear();
            comment.Text = "";
            for (int i = 0; i < 42; i++)
            {
                DateTime d = first.AddDays(i);
                string text = d.Day.ToString();
                foreach (Entry e in entries)
                    if (e.Start.Date == d)
                    {
                        text += "\r\n" + e.Start.ToString("HH:mm") + " " + e.Title;
                        if (d == day) list.Items.Add(e);
                    }
                cells[i].Text = text;
                cells[i].ForeColor = d.Month == day.Month ? Color.Black : Color.Gray;
                cells[i].BackColor = d == day ? Color.LightSteelBlue : Color.White;
                cells[i].Font = new Font(Control.DefaultFont, d == DateTime.Today ? FontStyle.Bold : FontStyle.Regular);
            }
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
