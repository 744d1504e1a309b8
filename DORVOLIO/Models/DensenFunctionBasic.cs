/*
 * Holds three plain data shapes with public auto-properties and no attributes, so Newtonsoft.Json
 * and FreeSql treat them by their defaults. None of them has change notification or validation.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models
{
    /// <summary>
    /// All twenty-four members are strings, including ones whose names read like switches, counts
    /// or timestamps, so no conversion or range check happens here.
    /// </summary>
    public class DensenFunctionBasic
    {
        public string ID { get; set; }
        public string number { get; set; }
        public string Name { get; set; }
        public string type { get; set; }
        public string EmpID { get; set; }
        public string textWebEmailAddress { get; set; }
        public string syncServerAdressReal { get; set; }
        public string SwitchFillbyStock { get; set; }
        public string SyncClient { get; set; }
        public string showTotal { get; set; }
        public string SwitchCategoryJump { get; set; }
        public string indexShowAll { get; set; }
        public string OrderByName2 { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Description5 { get; set; }
        public string CategoriesWithPhoto { get; set; }
        public string publicUserShowPriceN { get; set; }
        public string UseQuantityPerUnit2nd { get; set; }
        public string htmlformat { get; set; }
        public string fjson { get; set; }
        public string timestamp { get; set; }
    }
    public class DensenFunction
    {
        public string menu { get; set; }
        public string fun { get; set; }
    }
    /// <summary>
    /// The error flag sits beside the message and message_en text, and nothing here keeps them
    /// consistent: an instance can carry error true with null messages.
    /// </summary>
    public class EmailWithFile
    {
        public bool error { get; set; }
        public string filename { get; set; }
        public string message { get; set; }
        public string message_en { get; set; }
        public string input { get; set; }
    }
}
