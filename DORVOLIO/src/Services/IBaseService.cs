namespace DORVOLIO.Services
{
    /// <summary>
    /// 分页列表视图模型的通用服务 (BaseService&lt;TModel&gt; 实现)
    /// </summary>
    public interface IBaseService<TModel> where TModel : class, new()
    {
    }
}
