/*
 * Holds the six registration values that Registration fills and Insert_Registration reads. It also
 * holds the read-only connection string that Datalayer uses to reach the database. Each property
 * just reads or writes its own backing field with no validation, so any value left unset stays
 * null.
 */
using System;

namespace ScanX
{
    public class Property
    {
        #region Class Property
        String Registration1, ComputerName1, OsVersion1, Model1, Processor1,Product1;
      

        /// <summary>
        /// Con has no setter, so pointing to another database means editing this literal. Every new
        /// Property carries the same string.
        /// </summary>
        string con = @"Data Source=203.0.113.10;Initial Catalog=RegistrationDb;uid=<DB_USER>;password =<DB_PASSWORD>";

        public string Con
        {
            get { return con; }

        }

        public string Registration
        {
            get { return Registration1; }
            set { Registration1 = value; }
        }

        public string ComputerName
        {
            get { return ComputerName1; }
            set { ComputerName1 = value; }
        }

        public string OsVersion
        {
            get { return OsVersion1; }
            set { OsVersion1 = value; }
        }

        public string Model
        {
            get { return Model1; }
            set { Model1 = value; }
        }

        public string Processor
        {
            get { return Processor1; }
            set { Processor1 = value; }
        }

        public string Product
        {
            get { return Product1; }
            set { Product1 = value; }
        }
        #endregion
    }
}
