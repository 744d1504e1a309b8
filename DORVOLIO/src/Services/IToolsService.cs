namespace DORVOLIO.Services
{
    /// <summary>
    /// 工具服务 (AddDorvolioServices 注册为作用域服务; 本库中无成员被调用)
    /// </summary>
    public interface IToolsService
    {
    }

    public class ToolsService : IToolsService
    {
    }
}
