/*
 * Integration tests that seed AAPLOG for a test program, open the detail dialog, and capture its
 * label, grid or open forms from event handlers that then close it. xUnit builds a fresh instance
 * per test, so the constructor seeds rows and Dispose removes them. Assertions run after
 * fnDisplayPop returns, which needs those handlers to close the dialog.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using SpreadGrid;
using Xunit;

namespace BATCHSEARCH.Tests
{
    public class frmDetailTests : IDisposable
    {
        const string Program = "TESTJOB";

        static void Exec(string rsSql, params string[] rsValues)
        {
            using (MySqlConnection loCon = new MySqlConnection(ConfigurationManager.ConnectionStrings["MIVENIX"].ConnectionString))
            using (MySqlCommand loCmd = new MySqlCommand(rsSql, loCon))
            {
                for (int i = 0; i < rsValues.Length; i++)
                    loCmd.Parameters.AddWithValue("@p" + i, rsValues[i]);
                loCon.Open();
                loCmd.ExecuteNonQuery();
            }
        }

        static void Insert(string rsCOMP, string rsSDAT, string rsSTIM, string rsEDAT, string rsETIM, string rsSTAT)
        {
            // With no column list, the seven values must match AAPLOG's columns in number and
            // order, and the host address is fixed.
            Exec("INSERT INTO AAPLOG VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", rsCOMP, rsSDAT, rsSTIM, rsEDAT, rsETIM, "10.0.0.1", rsSTAT);
        }

        public frmDetailTests()
        {
            // Clears rows left by a run that stopped before Dispose, so each test starts from the
            // four rows below.
            Dispose();
            Insert(Program, "20261213", "010000", "20261214", "030304", "END");
            // A run with no end date or time, to show how an unfinished run is listed.
            Insert(Program, "20261213", "220000", "", "", "RUN");
            // This row differs by program and the next by date, so the TESTJOB list for 20261213
            // should leave both out.
            Insert(Program + "2", "20261213", "020000", "20261213", "020500", "END");
            Insert(Program, "20261212", "010000", "20261212", "010500", "END");
        }

        public void Dispose()
        {
            // The LIKE prefix also removes the TESTJOB2 rows.
            Exec("DELETE FROM AAPLOG WHERE AAPCOMP LIKE @p0", Program + "%");
        }

        static void PressEscape(Control roControl)
        {
            // OnKeyPress is protected, so reflection calls it to deliver an Escape key press as if
            // typed.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(roControl, new object[] { new KeyPressEventArgs((char)Keys.Escape) });
        }

        [Fact]
        public void ShowsTheRunsOfOneProgramOnOneDate()
        {
            frmDetail loForm = new frmDetail();
            string lsLabel = null;
            string[,] lsCells = null;
            loForm.Shown += delegate
            {
                lsLabel = loForm.Controls.Find("lblCOMP", true)[0].Text;
                FarPoint.Win.Spread.SheetView loSheet = ((WinGrid)loForm.Controls.Find("spdList", true)[0]).winSpread_Sheet1;
                lsCells = new string[loSheet.Rows.Count, loSheet.ColumnCount];
                for (int r = 0; r < loSheet.Rows.Count; r++)
                    for (int c = 0; c < loSheet.ColumnCount; c++)
                        lsCells[r, c] = (string)loSheet.Cells[r, c].Value;
                // Closing here lets fnDisplayPop return so the asserts below can run.
                loForm.Close();
            };
            loForm.fnDisplayPop(null, Program, "20261213");

            Assert.Equal("   " + Program, lsLabel);
            Assert.Equal(2, lsCells.GetLength(0));
            // The finished run spans midnight, from 01:00:00 to 03:03:04 the next day, so its
            // elapsed time is 24 + 2 = 26 hours, 3 minutes, 4 seconds.
            string[] lsFinished = { Program, "2026-12-13", "01:00:00", "2026-12-14", "03:03:04", "10.0.0.1", "END", "26:03:04" };
            for (int c = 0; c < lsFinished.Length; c++)
                Assert.Equal(lsFinished[c], lsCells[0, c]);
            Assert.Equal("22:00:00", lsCells[1, 2]);
            Assert.Equal("", lsCells[1, 3]);
            // The unfinished run has no end, so its elapsed time depends on the clock and only its
            // shape is checked.
            Assert.Matches(@"^\d\d+:\d\d:\d\d$", lsCells[1, 7]);
        }

        [Fact]
        public void EscapeClosesTheDialog()
        {
            frmDetail loForm = new frmDetail();
            bool lbClosing = false, lbClosedByEscape = false;
            loForm.FormClosing += delegate { lbClosing = true; };
            // Read before the dialog is closed anyway, so a broken Escape fails rather than hangs.
            loForm.Shown += delegate { PressEscape(loForm); lbClosedByEscape = lbClosing; loForm.Close(); };
            loForm.fnDisplayPop(null, Program, "20261213");
            Assert.True(lbClosedByEscape);
        }

        [Fact]
        public void BadStoredDataShowsAMessageInsteadOfTheDialog()
        {
            // A start time that cannot parse as HHmmss, on its own date so only this row is
            // loaded.
            Insert(Program, "20261211", "25XX00", "", "", "RUN");
            frmDetail loForm = new frmDetail();
            string lsOpen = null;
            Timer loTimer = new Timer { Interval = 300 };
            // Runs on the UI message loop while fnDisplayPop has not returned, records the open
            // forms' type names and closes them.
            loTimer.Tick += delegate
            {
                loTimer.Stop();
                Form[] loForms = Application.OpenForms.Cast<Form>().ToArray();
                lsOpen = string.Join(",", loForms.Select(f => f.GetType().Name));
                Array.ForEach(loForms, f => f.Close());
            };
            loTimer.Start();
            loForm.fnDisplayPop(null, Program, "20261211");
            Assert.NotNull(lsOpen);
            Assert.DoesNotContain(nameof(frmDetail), lsOpen);
        }
    }
}
