/*
 * Runs the contract and people reports and the mailing of a contract sheet, then checks the data
 * sets the report library last received and the message a local SMTP listener recorded. Fill sets
 * up two dossiers and leaves the second one open, so each report can be checked for rows from the
 * open dossier only. Column closes any preview window before reading the last data set.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	/// <summary>Reports.cs through the ReportLib stand-in: the data each report carries, and the sheet sent by mail.</summary>
	public class ReportTests
	{
		// A file of three contracts and two people (a company and a person), and another file with one of each.
		static int Fill()
		{
			// The other dossier is created first; its contract and company must never appear in
			// the open dossier's reports.
			TestEnv.NewDataFolder();
			TestEnv.NewFile("Autre");
			TestEnv.Add("ITEM", "Title", "Contrat d'un autre dossier");
			TestEnv.Add("PEOPLE", "CompanyName", "Autre SA");
			TestEnv.NewFile("Dossier");
			int status = TestEnv.Add("STATUS", "Title", "En cours");
			int acme = TestEnv.Add("PEOPLE", "CompanyName", "Acme");
			int martin = TestEnv.Add("PEOPLE", "Name", "Martin", "ForeName", "Paul", "CompanyName", "");
			// Only the first contract has a status and two parties, with the company at Pos 0 and
			// the person at Pos 1.
			int first = TestEnv.Add("ITEM", "Title", "Bail", "Id_Status", status);
			TestEnv.Add("ITEMPEOPLELIST", "Id_Item", first, "Id_People", acme, "Pos", 0);
			TestEnv.Add("ITEMPEOPLELIST", "Id_Item", first, "Id_People", martin, "Pos", 1);
			TestEnv.Add("ITEM", "Title", "Assurance");
			TestEnv.Add("ITEM", "Title", "Entretien");
			return first;
		}

		static string[] Column(string dataSet, string column)
		{
			// Preview forms are copied to an array before closing, since closing one changes
			// OpenForms during the loop.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Name == "ReportPreview") f.Close();
			// Values are sorted, so the assertions do not depend on the row order of the report.
			return ReportLib.FastReportCtrl.LastData.Tables[dataSet].Rows.Cast<DataRow>().Select(r => r[column].ToString()).OrderBy(s => s).ToArray();
		}

		[Fact]
		public void ContractListCarriesTheFileContracts()
		{
			Fill();
			Reports.Item.List("", "", Reports.Item.ListType.Light);
			// Three titles, without the other dossier's contract.
			Assert.Equal(new[] { "Assurance", "Bail", "Entretien" }, Column("dsITEM", "Titre"));
		}

		[Fact]
		public void SheetCarriesPartiesAndStatus()
		{
			int id = Fill();
			Reports.Item.Fich(id);
			// The sheet's parties follow their Pos order: the company, then the person.
			Assert.Equal(new[] { "Acme; Martin Paul" }, Column("dsITEM", "PeopleDesc"));
			Assert.Equal(new[] { "En cours" }, Column("dsITEM", "StatusDesc"));
		}

		[Fact]
		public void CorporationListCarriesCompaniesOnly()
		{
			Fill();
			Reports.People.List(People.Type.Corporation);
			// The person and the other dossier's company are both left out.
			Assert.Equal(new[] { "Acme" }, Column("dsPEOPLE", "Société"));
		}

		[Fact]
		public void SheetIsSentByMail()
		{
			int id = Fill();
			// A one-connection SMTP listener that records the message.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			string received = "";
			Thread server = new Thread(() =>
			{
				using (TcpClient c = listener.AcceptTcpClient())
				using (StreamReader r = new StreamReader(c.GetStream()))
				using (StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
				{
					// The server greets first, as SMTP requires, before the client sends anything.
					w.WriteLine("220 test");
					for (string line; (line = r.ReadLine()) != null;)
					{
						string cmd = line.ToUpperInvariant();
						if (cmd.StartsWith("DATA"))
						{
							w.WriteLine("354 go");
							StringBuilder sb = new StringBuilder();
							// The message body is read up to the line holding a single dot, which
							// ends DATA in SMTP.
							for (string l; (l = r.ReadLine()) != null && l != ".";) sb.AppendLine(l);
							received = sb.ToString();
							w.WriteLine("250 ok");
						}
						else if (cmd.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
						else w.WriteLine("250 ok");
					}
				}
			}) { IsBackground = true };
			server.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			// The SMTP settings are stored for the open dossier and point the mailer at the local
			// listener.
			BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "127.0.0.1");
			BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", port);
			BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "moi");
			BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "secret");
			// Answers the compose dialog (recipient, then Envoyer) and closes the message box that follows.
			bool sent = false;
			TestEnv.Answer(f =>
			{
				// Forms other than the compose dialog, such as the message box after sending, are
				// closed.
				if (f.Name != "EmailDialog") { f.Close(); return; }
				f.Controls.Find("Ed_To", true)[0].Text = "client@test.local";
				((Button)f.Controls.Find("Btn_Send", true)[0]).PerformClick();
			}, () => sent = Item.SendByEmail(id, null));
			// The wait is capped at five seconds, so a stuck exchange ends the test instead of
			// hanging it.
			server.Join(5000);
			listener.Stop();
			Assert.True(sent);
			Assert.Contains("client@test.local", received);
			// The received message must contain the recipient and mention a PDF file.
			Assert.Contains(".pdf", received);
		}
	}
}
