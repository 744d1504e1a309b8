/*
 * Carries a named string value, with constructors that set neither field, only Value, or both.
 */
namespace DORVOLIO.Models.Dto
{
    public class AttachInfo
    {
        public AttachInfo()
        {

        }
        /// <summary>
        /// Name stays null when this constructor is used.
        /// </summary>
        public AttachInfo(string value)
        {
            Value = value;
        }
        public AttachInfo(string name, string value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
