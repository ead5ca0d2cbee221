/*
 * Pairs a category string with a stowage string; both start null.
 */
namespace StowagePlanner.Classes
{
    public class StowageCategoryClass
    {
        public string sCategory;
        public string sStowage;
    }
}
