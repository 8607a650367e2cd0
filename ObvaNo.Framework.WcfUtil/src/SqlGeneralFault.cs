/*
 * Passes a SQL error to WCF clients as a ServiceFault subtype with no parsed fields, built from
 * either a SqlException or a SqlTypeException.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Data.SqlTypes;

namespace ObvaNo.Framework.WcfUtil
{
    [DataContract]
    [Serializable]
    public class SqlGeneralFault : ServiceFault
    {
        public SqlGeneralFault(SqlException exp)
            : base(exp)
        {
        }

        public SqlGeneralFault(SqlTypeException exp)
            : base(exp)
        {
        }

        public SqlGeneralFault()
        {
        }
    }
}
