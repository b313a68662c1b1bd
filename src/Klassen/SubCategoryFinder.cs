namespace TimerTaskClient.Klassen
{
    /// <summary>
    /// The summed time of one employee in one subcategory, for the category view of the analysis.
    /// </summary>
    public class SubCategoryFinder
    {
        public string userName = "";
        public string? subCategoryName;
        public TimeSpan subCategoryDuration;
    }
}
