namespace DataSheetSearch
{
    /// <summary>
    /// One website of the program's list: its code, as stored in Favorites, and its display name.
    /// </summary>
    public class WebsiteObject
    {
        public string UniqueCode { get; set; }
        public string Name { get; set; }
    }
}
