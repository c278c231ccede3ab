/*
 * Runs a named stored procedure through the connection string held by Property and returns every
 * result set it produces in one DataSet. Insert_Registration maps a Property's six key and machine
 * fields onto that call.
 */
using System;
using System.Data;
using System.Windows;
using System.Data.SqlClient;


namespace ScanX
{
    public class Datalayer
    {
        #region Data Layer
        /// <summary>
        /// Names and values are paired by index, so parametervalue must be at least as long as
        /// parametername. Every value is sent as a string.
        /// </summary>
        public DataSet Ds_Process(string Storp, string[] parametername, string[] parametervalue)
        {
            Property pr = new Property();
           SqlConnection cn = new SqlConnection(pr.Con);
            SqlCommand cmd = new SqlCommand(Storp, cn);
            cmd.CommandType = CommandType.StoredProcedure;

            for (int i = 0; i < parametername.Length; i++)
            {
                cmd.Parameters.AddWithValue(parametername[i], parametervalue[i]);
            }

            cn.Open();
            SqlDataAdapter dAdp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // Fill adds each result set the procedure returns to ds as a separate table, in the
            // order the procedure returns them.
            dAdp.Fill(ds);
            dAdp.Dispose();
            cn.Dispose();
            return ds;
        }

        public DataSet Insert_Registration(Property p)
        {
            try
            {
                String[] paramname = { "@RegistrationNo", "@ComputerName", "@OsVersion", "@Model","@Processor","@Product"};

                String[] paramvalue = { p.Registration, p.ComputerName, p.OsVersion, p.Model, p.Processor,p.Product};

                return Ds_Process("Insert_Registration", paramname, paramvalue);
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see any connection or procedure error unchanged.
                throw;
            }
        }

        #endregion
    }
}
