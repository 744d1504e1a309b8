/*
 * A plain menu entry record in which Type defaults to the Form member of its enum and Order
 * defaults to zero.
 */
namespace DORVOLIO.Model
{
    public class MenuDorvolio
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public Enums.菜单类型 Type { get; set; } = Enums.菜单类型.Form;
        public string 菜单执行 { get; set; }
        public int Order { get; set; } = 0;
    }
}
