/*
 * Holds one public table-name field whose default value is 商品.
 */
namespace DORVOLIO.Services
{
    public class TodoService
    {
       public string 表名 = "商品";

    }
}
