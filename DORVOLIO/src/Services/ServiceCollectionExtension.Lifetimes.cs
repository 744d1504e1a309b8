using System;

namespace DORVOLIO.Services
{
    public static partial class ServiceCollectionExtension
    {
        /// <summary>生命周期标记: 暂时性 (AddTransient)</summary>
        public interface ITransientDependency { }

        /// <summary>生命周期标记: 作用域 (AddScoped)</summary>
        public interface IScopedDependency { }

        /// <summary>生命周期标记: 单例 (AddSingleton)</summary>
        public interface ISingletonDependency { }

        /// <summary>宿主建好容器后赋值, 供无法注入的地方取服务</summary>
        public static IServiceProvider ServiceProvider { get; set; }
    }
}
