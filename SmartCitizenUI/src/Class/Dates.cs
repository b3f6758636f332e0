namespace SmartCitizenUI
{
    /// <summary>
    /// Date format strings; each name spells its format.
    /// </summary>
    public class Dates
    {
        public const string ddMMyyyy = "ddMMyyyy";
        public const string yyyyMMdd = "yyyyMMdd";
        public const string ddMMyyyyHHmm = "ddMMyyyyHHmm";
    }

    /// <summary>
    /// Sort orders as they are stored and compared.
    /// </summary>
    public class Sorts
    {
        public const string asc = "asc";
        public const string desc = "desc";
    }
}
