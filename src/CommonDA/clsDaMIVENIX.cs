/*
 * Reads the AAPLOG run log for one start date through the connection string named MIVENIX, and
 * returns the rows as a DataTable. Only the program filter changes the SQL, and the values go in
 * as parameters.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace CommonDA
{
    public static class clsDaMIVENIX
    {
        /// <summary>
        /// The runs started on rsWDAT, only those of program rsCOMP when rbByCOMP, by start date and time.
        /// </summary>
        public static DataTable fnSelectProgramLogTimer(string rsWDAT, string rsCOMP, bool rbByCOMP)
        {
            string lsSql = "SELECT AAPCOMP, AAPSDAT, AAPSTIM, AAPEDAT, AAPETIM, AAPRGIP, AAPSTAT FROM AAPLOG WHERE AAPSDAT = @WDAT"
                + (rbByCOMP ? " AND AAPCOMP = @COMP" : "") + " ORDER BY AAPSDAT, AAPSTIM";
            using (MySqlConnection loCon = new MySqlConnection(ConfigurationManager.ConnectionStrings["MIVENIX"].ConnectionString))
            using (MySqlDataAdapter loDa = new MySqlDataAdapter(lsSql, loCon))
            {
                loDa.SelectCommand.Parameters.AddWithValue("@WDAT", rsWDAT);
                loDa.SelectCommand.Parameters.AddWithValue("@COMP", rsCOMP);
                DataTable ldt = new DataTable();
                // Fill opens the closed connection itself and closes it after reading, so no Open
                // call is needed; no match leaves a table with no rows.
                loDa.Fill(ldt);
                return ldt;
            }
        }
    }
}
