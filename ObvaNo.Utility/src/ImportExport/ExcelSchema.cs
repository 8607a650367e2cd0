/*
 * Maps a single Title string as a LINQ to SQL entity on the Common.ExcelSchema table, and makes it
 * serializable through DataContract. ExcelImporterOpenXml.GetExcelSchema creates one per header
 * cell, with titles such as F3.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Linq.Mapping;
using ObvaNo.Data;

namespace ObvaNo.Utility.ImportExport
{
    /// <summary>
    /// Description: ExcelSchema.
    /// </summary>
    [Serializable]
    [DataContract]
    [Table(Name = "Common.ExcelSchema")]
    public class ExcelSchema : EntityBase
    {
        #region Storage Fields

        private string _Title;

        #endregion

        #region Public Properties

        /// <summary>
        /// UpdateCheck.Never leaves Title out of LINQ to SQL's optimistic concurrency check on
        /// update.
        /// </summary>
        [Column(Storage = "_Title", Name = "Title", UpdateCheck = UpdateCheck.Never)]
        [DataMember]
        public string Title
        {
            get { return _Title; }
            // Calls SendPropertyChanged on every set, even when the value is unchanged.
            set
            {
                _Title = value;
                SendPropertyChanged("Title");
            }
        }


        #endregion

        #region Constructor

        public static ExcelSchema GetNew()
        {
            ExcelSchema excelSchema = new ExcelSchema();
            // Unlike new ExcelSchema(), which GetExcelSchema uses, this sets EntityState to Added.
            excelSchema.EntityState = EntityState.Added;

            return excelSchema;
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Sets values of the properties as a given object.
        /// </summary>
        /// <param name="sourceEntity"> Source object from which the values copy. </param>
        /// <exception cref="System.ArgumentNullException"> If <paramref name="sourceEntity"/> is null. </exception>
        public override void SetValue(object sourceEntity)
        {
            if (sourceEntity == null)
            {
                throw new ArgumentNullException("sourceEntity");
            }

            if (!(sourceEntity is ExcelSchema))
            {
                throw new ArgumentException("Type mismatch");
            }

            ExcelSchema source = (ExcelSchema)sourceEntity;

            // Assigns the field directly, so no SendPropertyChanged call is made; subclasses of
            // ExcelSchema also pass the type check above.
            _Title = source._Title;

        }

        #endregion
    }
}
