namespace ObvaNo.Data
{
    /// <summary>
    /// A column to export: its name in the source and the caption shown for it.
    /// </summary>
    public class ColumnInfo
    {
        public string Name { get; set; }

        public string PersianName { get; set; }
    }
}
