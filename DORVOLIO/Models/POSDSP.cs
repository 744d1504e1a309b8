/*
 * Carries a 警告 text, a msg text and a 清空 flag that defaults to true.
 */
namespace DORVOLIO.Models
{
    public class POSDSP
    {

        public string 警告 { get; set; }
        public string msg { get; set; }

        public bool 清空 { get; set; } = true;
    }
}
